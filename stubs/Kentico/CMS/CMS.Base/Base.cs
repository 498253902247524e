// Stand-in for Kentico 12 (CMS.Base): event handlers and arguments, request events, hierarchical property objects.
using System;
using System.Linq;

namespace CMS.Base
{
    public class CMSEventArgs : EventArgs
    {
        public bool Cancelled { get; private set; }
        public void Cancel() => Cancelled = true;
    }

    public class CMSEventArgs<TParameter> : CMSEventArgs
    {
        public TParameter Parameter { get; set; }
    }

    public class SimpleHandler<TArgs> where TArgs : EventArgs
    {
        public event EventHandler<TArgs> Execute;

        public TArgs StartEvent(TArgs e, object sender = null)
        {
            Execute?.Invoke(sender ?? this, e);
            return e;
        }
    }

    public class AdvancedHandler<TArgs> where TArgs : EventArgs
    {
        public event EventHandler<TArgs> Before;
        public event EventHandler<TArgs> After;

        public void RaiseBefore(object sender, TArgs e) => Before?.Invoke(sender, e);
        public void RaiseAfter(object sender, TArgs e) => After?.Invoke(sender, e);
    }

    public static class RequestEvents
    {
        public static SimpleHandler<EventArgs> Begin { get; } = new SimpleHandler<EventArgs>();
        public static SimpleHandler<EventArgs> End { get; } = new SimpleHandler<EventArgs>();
    }

    public abstract class AbstractHierarchicalObject<TObject> where TObject : AbstractHierarchicalObject<TObject>
    {
        public virtual object GetValue(string columnName) => GetType().GetProperty(columnName)?.GetValue(this);

        public virtual bool SetValue(string columnName, object value)
        {
            var p = GetType().GetProperty(columnName);
            if (p == null || !p.CanWrite) return false;
            p.SetValue(this, value);
            return true;
        }

        public virtual System.Collections.Generic.List<string> Properties => GetType().GetProperties().Select(p => p.Name).ToList();
    }
}

namespace CMS.Base.Internal
{
    internal static class NamespaceMarker { }
}

namespace CMS.DataEngine.Internal
{
    internal static class NamespaceMarker { }
}

namespace CMS.DocumentEngine.Internal
{
    internal static class NamespaceMarker { }
}

namespace CMS.IO
{
    internal static class NamespaceMarker { }
}

namespace CMS.DocumentEngine.Types
{
    // Generated page types that import CMS.Helpers but not CMS.Base reach the base of their field classes through here.
    public abstract class AbstractHierarchicalObject<TObject> : Base.AbstractHierarchicalObject<TObject> where TObject : Base.AbstractHierarchicalObject<TObject>
    {
    }
}

namespace CMS.CustomTables.Types
{
    // Generated custom table items that import CMS.Helpers but not CMS.Base reach the base of their field classes through here.
    public abstract class AbstractHierarchicalObject<TObject> : Base.AbstractHierarchicalObject<TObject> where TObject : Base.AbstractHierarchicalObject<TObject>
    {
    }
}
