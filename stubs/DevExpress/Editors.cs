// Stand-in for the DevExpress WinForms controls (DevExpress is not served by any registry):
// the editors, forms, bars and skins that MergeOrder uses, built on plain Windows Forms.
// No skins, no designer support; only the types and members the program calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Skins
{
    public static class SkinManager
    {
        /// <summary>
        /// Does nothing here; in DevExpress it makes XtraForm windows draw their title bars and
        /// borders with the current skin.
        /// </summary>
        public static void EnableFormSkins() { }
    }
}

namespace DevExpress.UserSkins
{
    public static class BonusSkins
    {
        /// <summary>
        /// Does nothing here; in DevExpress it registers the bonus skin set so those skins can be
        /// chosen.
        /// </summary>
        public static void Register() { }
    }
}

namespace DevExpress.Utils
{
    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseFont { get; set; }
    }

    public class AppearanceObject
    {
        public Color BackColor { get; set; } = Color.Empty;
        public Font Font { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
    }

    public class ImageOptions
    {
        internal event EventHandler Changed;
        private Image image;
        public Image Image { get { return image; } set { image = value; Changed?.Invoke(this, EventArgs.Empty); } }
    }
}

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form { }

    public class XtraUserControl : UserControl { }

    public class PanelControl : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class BaseEdit : Control { }

    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            ImageOptions.Changed += (s, e) => { Image = ImageOptions.Image; ImageAlign = ContentAlignment.MiddleLeft; };
        }
        public Utils.ImageOptions ImageOptions { get; } = new Utils.ImageOptions();
    }

    public enum FormatCondition { None, Equal, NotEqual, Between, NotBetween, Less, Greater, GreaterOrEqual, LessOrEqual, Expression }

    public abstract class FormatConditionRuleBase { }

    /// <summary>A row-colour rule: with Condition Expression, the row takes Appearance when Expression holds.</summary>
    public class FormatConditionRuleValue : FormatConditionRuleBase
    {
        public Utils.AppearanceObject Appearance { get; } = new Utils.AppearanceObject();
        public FormatCondition Condition { get; set; }
        public string Expression { get; set; }
    }
}

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public abstract class BarItem : Component
    {
        internal readonly ToolStripItem Strip;
        protected BarItem(ToolStripItem strip)
        {
            Strip = strip;
            ImageOptions.Changed += (s, e) => Strip.Image = ImageOptions.Image;
            Strip.Click += (s, e) => ItemClick?.Invoke(this, new ItemClickEventArgs(this));
        }
        public string Name { get { return Strip.Name; } set { Strip.Name = value; } }
        public int Id { get; set; }
        public string Caption { get { return Strip.Text; } set { Strip.Text = value; Strip.Owner?.Update(); } }
        public Utils.ImageOptions ImageOptions { get; } = new Utils.ImageOptions();
        public BarItemVisibility Visibility
        {
            // Only Always or Never come back, and OnlyInCustomizing and OnlyInRuntime both leave
            // the item shown. DevExpress returns the value that was set and hides an
            // OnlyInCustomizing item at run time.
            get { return Strip.Available ? BarItemVisibility.Always : BarItemVisibility.Never; }
            set { Strip.Available = value != BarItemVisibility.Never; }
        }
        public event ItemClickEventHandler ItemClick;
        /// <summary>Raises ItemClick as a click on the item does.</summary>
        public void PerformClick() { ItemClick?.Invoke(this, new ItemClickEventArgs(this)); }
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonItem() : base(new ToolStripButton { TextImageRelation = TextImageRelation.ImageAboveText }) { }
    }

    public class BarStaticItem : BarItem
    {
        public BarStaticItem() : base(new ToolStripStatusLabel()) { }
    }

    public class Bar
    {
        internal readonly ToolStrip Strip;
        private readonly bool status;
        public Bar(bool statusBar = false)
        {
            status = statusBar;
            Strip = statusBar ? new StatusStrip() : new ToolStrip { ImageScalingSize = new Size(32, 32) };
        }
        public string BarName { get { return Strip.Name; } set { Strip.Name = value; Strip.Text = value; } }
        public bool IsStatusBar => status;
        public void AddItems(params BarItem[] items)
        {
            foreach (BarItem item in items) Strip.Items.Add(item.Strip);
        }
    }

    /// <summary>Places its bars on Form: command bars at the top, the status bar at the bottom.</summary>
    public class BarManager : Component, ISupportInitialize
    {
        private Control form;
        public List<Bar> Bars { get; } = new List<Bar>();
        public List<BarItem> Items { get; } = new List<BarItem>();
        public Control Form
        {
            get { return form; }
            set { form = value; foreach (Bar b in Bars) Attach(b); }
        }
        public void AddBar(Bar bar)
        {
            Bars.Add(bar);
            if (form != null) Attach(bar);
        }
        private ToolStrip lastTop;
        private void Attach(Bar bar)
        {
            bar.Strip.Dock = bar.IsStatusBar ? DockStyle.Bottom : DockStyle.Top;
            form.Controls.Add(bar.Strip);
            if (bar.IsStatusBar) return;
            // Each bar goes under the bars added before it.
            if (lastTop != null) form.Controls.SetChildIndex(bar.Strip, form.Controls.GetChildIndex(lastTop));
            lastTop = bar.Strip;
        }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
