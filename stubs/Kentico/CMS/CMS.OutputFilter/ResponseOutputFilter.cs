// Stand-in for Kentico 12 (CMS.OutputFilter): the output substitution event ({~expression~}) that modules resolve.
using System;

namespace CMS.OutputFilter
{
    public class SubstitutionEventArgs : EventArgs
    {
        public SubstitutionEventArgs(string expression) { Expression = expression; }
        public string Expression { get; }
        public bool Match { get; set; }
        public string Result { get; set; }
    }

    public static class ResponseOutputFilter
    {
        public static event EventHandler<SubstitutionEventArgs> OnResolveSubstitution;
    }
}
