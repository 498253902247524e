// Stand-in for Kentico 12 (CMS.OutputFilter): the output filter that resolves the substitutions ({~expression~}) of a page's
// HTML output through the substitution event that modules handle; an expression that no handler matches stays as it is.
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Web;
using CMS.Base;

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

        // The application start hooks the filter to the beginning of every request.
        internal static void Init() => RequestEvents.Begin.Execute += (s, e) =>
        {
            var response = HttpContext.Current?.Response;
            if (response != null) response.Filter = new SubstitutionStream(response.Filter, response);
        };

        internal static string ResolveSubstitutions(string html) => Regex.Replace(html, @"\{~(.+?)~\}", m =>
        {
            var e = new SubstitutionEventArgs(m.Groups[1].Value);
            OnResolveSubstitution?.Invoke(null, e);
            return e.Match ? e.Result ?? "" : m.Value;
        });

        // Passes other output through; holds an HTML response's output and writes it out resolved when the response is flushed.
        private class SubstitutionStream : Stream
        {
            private readonly Stream inner;
            private readonly HttpResponse response;
            private readonly MemoryStream html = new MemoryStream();

            public SubstitutionStream(Stream inner, HttpResponse response)
            {
                this.inner = inner;
                this.response = response;
            }

            public override bool CanRead => false;
            public override bool CanSeek => false;
            public override bool CanWrite => true;
            public override long Length => throw new NotSupportedException();
            public override long Position { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }

            public override void Write(byte[] buffer, int offset, int count)
            {
                if (response.ContentType?.StartsWith("text/html", StringComparison.OrdinalIgnoreCase) == true) html.Write(buffer, offset, count);
                else inner.Write(buffer, offset, count);
            }

            public override void Flush()
            {
                if (html.Length > 0)
                {
                    var bytes = response.ContentEncoding.GetBytes(ResolveSubstitutions(response.ContentEncoding.GetString(html.ToArray())));
                    inner.Write(bytes, 0, bytes.Length);
                    html.SetLength(0);
                }
                inner.Flush();
            }

            public override void Close()
            {
                Flush();
                inner.Close();
                base.Close();
            }

            public override int Read(byte[] buffer, int offset, int count) => throw new NotSupportedException();
            public override long Seek(long offset, SeekOrigin origin) => throw new NotSupportedException();
            public override void SetLength(long value) => throw new NotSupportedException();
        }
    }
}
