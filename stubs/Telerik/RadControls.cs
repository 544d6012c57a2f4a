// Stand-in for Telerik UI for WinForms' form, panel, waiting bar, checked drop-down list and themes
// (Telerik.WinControls, .UI, .Enumerations, .Themes), which no registry serves. Each control is the
// matching System.Windows.Forms control with the members the screens call; themes change nothing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.Enumerations;

namespace Telerik.WinControls
{
    /// <summary>The root element of a control's element tree; only the shape setting is kept.</summary>
    public class RootRadElement
    {
        public bool ApplyShapeToControl { get; set; }
    }

    /// <summary>Base of the theme components: a theme changes nothing here.</summary>
    public class RadThemeComponentBase : Component
    {
        public RadThemeComponentBase() { }
        public RadThemeComponentBase(IContainer container) { if (container != null) container.Add(this); }
    }
}

namespace Telerik.WinControls.Themes
{
    public class Windows8Theme : RadThemeComponentBase { public Windows8Theme() { } public Windows8Theme(IContainer c) : base(c) { } }
    public class Office2010BlueTheme : RadThemeComponentBase { public Office2010BlueTheme() { } public Office2010BlueTheme(IContainer c) : base(c) { } }
    public class MaterialTheme : RadThemeComponentBase { public MaterialTheme() { } public MaterialTheme(IContainer c) : base(c) { } }
    public class VisualStudio2012DarkTheme : RadThemeComponentBase { public VisualStudio2012DarkTheme() { } public VisualStudio2012DarkTheme(IContainer c) : base(c) { } }
}

namespace Telerik.WinControls.Enumerations
{
    public enum WaitingBarStyles { Indeterminate, Throbber, Dash, LineRing, SegmentedRing, DotsRing, DotsLine, DotsSpinner, DotsStripe, FadingRing, RotatingRings }
}

namespace Telerik.WinControls.UI
{
    /// <summary>A themed form: a plain Form.</summary>
    public class RadForm : Form, ISupportInitialize
    {
        private readonly RootRadElement rootElement = new RootRadElement();
        public string ThemeName { get; set; }
        public RootRadElement RootElement { get { return rootElement; } }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A themed panel: a plain Panel.</summary>
    public class RadPanel : Panel, ISupportInitialize
    {
        public string ThemeName { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>The look of a waiting bar's indicator; kept as set.</summary>
    public class WaitingBarIndicatorElement
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public TextRenderingHint TextRenderingHint { get; set; }
        public TextRenderingHint DisabledTextRenderingHint { get; set; }
        public bool UseCompatibleTextRendering { get; set; }
    }
    public class DotsSpinnerWaitingBarIndicatorElement : WaitingBarIndicatorElement { }
    public class DotsRingWaitingBarIndicatorElement : WaitingBarIndicatorElement { }
    public class SegmentedRingWaitingBarIndicatorElement : WaitingBarIndicatorElement { }

    /// <summary>
    /// A waiting bar: a ProgressBar that runs as a marquee while waiting. With an associated control it
    /// shows only while waiting, over that control when it sits inside it.
    /// </summary>
    public class RadWaitingBar : ProgressBar, ISupportInitialize
    {
        private readonly List<WaitingBarIndicatorElement> indicators = new List<WaitingBarIndicatorElement>();
        public string ThemeName { get; set; }
        public Control AssociatedControl { get; set; }
        public bool ShowText { get; set; }
        public int WaitingSpeed { get; set; }
        public WaitingBarStyles WaitingStyle { get; set; }
        public IList<WaitingBarIndicatorElement> WaitingIndicators { get { return indicators; } }
        public bool IsWaiting { get; private set; }

        public void StartWaiting()
        {
            IsWaiting = true;
            Style = ProgressBarStyle.Marquee;
            MarqueeAnimationSpeed = WaitingSpeed > 0 ? WaitingSpeed : 100;
            if (AssociatedControl != null)
            {
                if (Parent == AssociatedControl)
                    Location = new Point(Math.Max(0, (AssociatedControl.ClientSize.Width - Width) / 2), Math.Max(0, (AssociatedControl.ClientSize.Height - Height) / 2));
                Visible = true;
                BringToFront();
            }
        }

        public void StopWaiting()
        {
            IsWaiting = false;
            Style = ProgressBarStyle.Blocks;
            if (AssociatedControl != null) Visible = false;
        }

        public void ResetWaiting() { Value = Minimum; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>An item of a checked drop-down list.</summary>
    public class RadCheckedListDataItem
    {
        private readonly RadCheckedDropDownList owner;
        private readonly int index;
        internal RadCheckedListDataItem(RadCheckedDropDownList owner, int index) { this.owner = owner; this.index = index; }
        public object DataBoundItem { get { return owner.List.Items[index]; } }
        public string Text { get { return owner.List.GetItemText(DataBoundItem); } }
        public object Value
        {
            get
            {
                object item = DataBoundItem;
                if (string.IsNullOrEmpty(owner.ValueMember) || item == null) return item;
                PropertyDescriptor p = TypeDescriptor.GetProperties(item).Find(owner.ValueMember, true);
                return p != null ? p.GetValue(item) : item;
            }
        }
        public bool Checked { get { return owner.List.GetItemChecked(index); } set { owner.List.SetItemChecked(index, value); } }
    }

    /// <summary>A drop-down list of check boxes: a CheckedListBox bound to DataSource.</summary>
    public class RadCheckedDropDownList : UserControl, ISupportInitialize
    {
        internal readonly CheckedListBox List = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, IntegralHeight = false };
        public RadCheckedDropDownList() { Controls.Add(List); }
        public string ThemeName { get; set; }
        public object DataSource { get { return List.DataSource; } set { List.DataSource = value; } }
        public string DisplayMember { get { return List.DisplayMember; } set { List.DisplayMember = value; } }
        public string ValueMember { get { return List.ValueMember; } set { List.ValueMember = value; } }
        public IEnumerable<RadCheckedListDataItem> Items
        {
            get { return Enumerable.Range(0, List.Items.Count).Select(i => new RadCheckedListDataItem(this, i)).ToList(); }
        }
        public IEnumerable<RadCheckedListDataItem> CheckedItems
        {
            get { return Items.Where(i => i.Checked).ToList(); }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
