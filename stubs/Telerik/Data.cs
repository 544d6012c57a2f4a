// Stand-in for Telerik UI for WinForms' data namespace (Telerik.WinControls.Data: collection-changed
// arguments and filter descriptors of the grid), which no registry serves. Only the members the screens use.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Telerik.WinControls.Data
{
    public enum NotifyCollectionChangedAction { Add, Remove, Replace, Move, Reset, Batch, ItemChanging, ItemChanged }

    public class NotifyCollectionChangedEventArgs : EventArgs
    {
        public NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction action, IList newItems, IList oldItems)
        {
            Action = action; NewItems = newItems; OldItems = oldItems;
        }
        public NotifyCollectionChangedAction Action { get; private set; }
        public IList NewItems { get; private set; }
        public IList OldItems { get; private set; }
    }

    /// <summary>A filter of the grid's rows, kept as set (the stand-in grid shows all rows).</summary>
    public class FilterDescriptor
    {
        public string PropertyName { get; set; }
        public object Value { get; set; }
    }

    public class FilterDescriptorCollection : List<FilterDescriptor>
    {
        public void AddRange(params FilterDescriptor[] items) { base.AddRange(items); }
    }
}

// Namespaces that the screens name in using directives without using a type of them.
namespace Telerik.WinControls.UI.Data { internal static class NamespaceMarker { } }
namespace Telerik.WinControls.UI.Docking { internal static class NamespaceMarker { } }
namespace Telerik.WinControls.Keyboard { internal static class NamespaceMarker { } }
namespace Telerik.WinControls.Layouts { internal static class NamespaceMarker { } }
namespace Telerik.WinControls.Primitives { internal static class NamespaceMarker { } }
