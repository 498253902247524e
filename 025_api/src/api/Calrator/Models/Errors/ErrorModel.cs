/*
 * Pairs a key with the error messages reported for it.
 */
using System.Collections.Generic;

namespace Calrator.WebAPI.Models.Errors
{
    public class ErrorModel
    {
        public string Key { get; set; }

        public IEnumerable<string> Errors { get; set; }
    }
}
