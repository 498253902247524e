/*
 * Returns product images as a map from a string key to a Guid.
 */
using System;
using System.Collections.Generic;

namespace RalvaNix.Domain.Abstractions.Providers
{
    public interface IMediaLibraryProvider
    {
        IDictionary<string, Guid> GetProductImages();
    }
}
