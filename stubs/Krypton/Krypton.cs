// Stand-in for the ComponentFactory.Krypton.Toolkit UI library, which no package registry here
// serves. It is not the toolkit: it gives only the members that RSSWinApp's designer code calls,
// over plain WinForms controls, so that the program builds and runs.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public class KryptonPalette : Component
    {
        public KryptonPalette(IContainer container) { container.Add(this); }
    }

    public class KryptonManager : Component
    {
        public KryptonManager(IContainer container) { container.Add(this); }
        /// <summary>
        /// In this stub, GlobalPalette is only stored and styles nothing, unlike the toolkit, where
        /// setting it makes the palette the one that Krypton controls draw with.
        /// </summary>
        public KryptonPalette GlobalPalette { get; set; }
    }

    public class KryptonSplitContainer : SplitContainer
    {
    }

    public class KryptonButton : Button
    {
    }

    public class KryptonRichTextBox : RichTextBox
    {
    }

    /// <summary>A button shown on a header's right; Click is raised when it is pressed.</summary>
    public class ButtonSpecAny : Component
    {
        internal readonly Button Button = new Button();
        public ButtonSpecAny()
        {
            Button.AutoSize = true;
            Button.Click += delegate { if (Click != null) Click(this, EventArgs.Empty); };
        }
        public string Text { get { return Button.Text; } set { Button.Text = value; } }
        public event EventHandler Click;
    }

    public class ButtonSpecHeaderGroup : ButtonSpecAny
    {
    }

    public class HeaderValues
    {
        private readonly Label label;
        internal HeaderValues(Label label) { this.label = label; }
        public string Heading { get { return label.Text; } set { label.Text = value; } }
    }

    /// <summary>Keeps the header's buttons: each added spec becomes a plain button on the header's bar.</summary>
    public class ButtonSpecCollection<T> where T : ButtonSpecAny
    {
        private readonly FlowLayoutPanel bar;
        internal ButtonSpecCollection(FlowLayoutPanel bar) { this.bar = bar; }
        public void AddRange(T[] specs)
        {
            foreach (T spec in specs)
                bar.Controls.Add(spec.Button);
        }
    }

    /// <summary>A title bar: the heading on the left, the button specs on the right.</summary>
    public class KryptonHeader : Panel
    {
        public KryptonHeader()
        {
            FlowLayoutPanel bar = new FlowLayoutPanel();
            bar.Dock = DockStyle.Right;
            bar.AutoSize = true;
            bar.WrapContents = false;
            Label label = new Label();
            label.Dock = DockStyle.Fill;
            label.TextAlign = ContentAlignment.MiddleLeft;
            label.Font = new Font(label.Font, FontStyle.Bold);
            label.MouseUp += delegate(object sender, MouseEventArgs e)
            {
                if (e.Button == MouseButtons.Right && KryptonContextMenu != null)
                    KryptonContextMenu.Show(this, label.PointToScreen(e.Location));
            };
            Controls.Add(label);
            Controls.Add(bar);
            Height = 32;
            Values = new HeaderValues(label);
            ButtonSpecs = new ButtonSpecCollection<ButtonSpecAny>(bar);
        }
        public HeaderValues Values { get; private set; }
        public ButtonSpecCollection<ButtonSpecAny> ButtonSpecs { get; private set; }
        /// <summary>The menu that a right click on the heading opens.</summary>
        public KryptonContextMenu KryptonContextMenu { get; set; }
    }

    /// <summary>A header over a panel that holds the group's content.</summary>
    public class KryptonHeaderGroup : Panel
    {
        private readonly KryptonHeader header = new KryptonHeader();
        public KryptonHeaderGroup()
        {
            Panel = new Panel();
            Panel.Dock = DockStyle.Fill;
            header.Dock = DockStyle.Top;
            Controls.Add(Panel);
            Controls.Add(header);
            ButtonSpecs = new ButtonSpecCollection<ButtonSpecHeaderGroup>((FlowLayoutPanel)header.Controls[1]);
        }
        public Panel Panel { get; private set; }
        public HeaderValues ValuesPrimary { get { return header.Values; } }
        public KryptonContextMenu KryptonContextMenu { get { return header.KryptonContextMenu; } set { header.KryptonContextMenu = value; } }
        public ButtonSpecCollection<ButtonSpecHeaderGroup> ButtonSpecs { get; private set; }
    }

    public abstract class KryptonContextMenuItemBase : Component
    {
        internal abstract void AddTo(ToolStripItemCollection items);
    }

    public class KryptonContextMenuCollection
    {
        private readonly List<KryptonContextMenuItemBase> items = new List<KryptonContextMenuItemBase>();
        public void AddRange(KryptonContextMenuItemBase[] values) { items.AddRange(values); }
        internal void AddTo(ToolStripItemCollection target)
        {
            foreach (KryptonContextMenuItemBase item in items)
                item.AddTo(target);
        }
    }

    public class KryptonContextMenuItem : KryptonContextMenuItemBase
    {
        public string Text { get; set; }
        public event EventHandler Click;
        internal override void AddTo(ToolStripItemCollection items)
        {
            ToolStripMenuItem item = new ToolStripMenuItem(Text);
            item.Click += delegate { if (Click != null) Click(this, EventArgs.Empty); };
            items.Add(item);
        }
    }

    public class KryptonContextMenuHeading : KryptonContextMenuItemBase
    {
        public string Text { get; set; }
        internal override void AddTo(ToolStripItemCollection items)
        {
            ToolStripLabel label = new ToolStripLabel(Text);
            label.Font = new Font(label.Font, FontStyle.Bold);
            items.Add(label);
        }
    }

    /// <summary>A group of items; groups are parted by a separator.</summary>
    public class KryptonContextMenuItems : KryptonContextMenuItemBase
    {
        public KryptonContextMenuItems() { Items = new KryptonContextMenuCollection(); }
        public KryptonContextMenuCollection Items { get; private set; }
        internal override void AddTo(ToolStripItemCollection items)
        {
            if (items.Count > 0) items.Add(new ToolStripSeparator());
            Items.AddTo(items);
        }
    }

    public class KryptonContextMenu : Component
    {
        public KryptonContextMenu() { Items = new KryptonContextMenuCollection(); }
        public KryptonContextMenuCollection Items { get; private set; }

        /// <summary>Opens the menu at a point on the screen.</summary>
        public bool Show(object caller, Point screenPt)
        {
            // Unlike the toolkit's menu, this stub builds a fresh ContextMenuStrip from the item
            // tree on every call, so items added after one Show appear at the next.
            ContextMenuStrip strip = new ContextMenuStrip();
            Items.AddTo(strip.Items);
            strip.Show(screenPt);
            // This stub always returns true, while the toolkit's Show returns whether the menu was
            // actually shown.
            return true;
        }
    }
}
