// Stand-in for the Krypton toolkit's containers (ComponentFactory.Krypton.Toolkit), which no
// reachable registry serves: a split container and a header group built from plain Windows Forms
// controls. Controls go into their Panel1/Panel2/Panel like into the real ones.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    /// <summary>
    /// SplitContainer whose Panel1/Panel2 are KryptonPanels filling the two splitter panels, since
    /// the designer casts them to ISupportInitialize and SplitterPanel is sealed.
    /// </summary>
    public class KryptonSplitContainer : SplitContainer
    {
        public KryptonSplitContainer()
        {
            base.Panel1.Controls.Add(Panel1);
            base.Panel2.Controls.Add(Panel2);
        }

        public new KryptonPanel Panel1 { get; } = new KryptonPanel { Dock = DockStyle.Fill };
        public new KryptonPanel Panel2 { get; } = new KryptonPanel { Dock = DockStyle.Fill };
    }

    public class ButtonSpecHeaderGroup : Component
    {
        public string UniqueName { get; set; }
    }

    /// <summary>Heading of one header bar, shown with its image on the bar's label.</summary>
    public class HeaderValues
    {
        private readonly ToolStripLabel label;

        public HeaderValues(ToolStripLabel label)
        {
            this.label = label;
        }

        public string Heading
        {
            get { return label.Text; }
            set { label.Text = value; }
        }

        public Image Image
        {
            get { return label.Image; }
            set { label.Image = value; }
        }

        public Color ImageTransparentColor { get; set; }
    }

    /// <summary>
    /// Panel with a primary header bar on top, a secondary one at the bottom (shown while
    /// HeaderVisibleSecondary) and the content Panel filling the rest.
    /// </summary>
    public class KryptonHeaderGroup : Panel, ISupportInitialize
    {
        private readonly ToolStrip secondary = new ToolStrip { Dock = DockStyle.Bottom, GripStyle = ToolStripGripStyle.Hidden };
        private bool headerVisibleSecondary = true;

        public KryptonHeaderGroup()
        {
            ToolStrip primary = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
            ToolStripLabel primaryLabel = new ToolStripLabel();
            ToolStripLabel secondaryLabel = new ToolStripLabel();
            primary.Items.Add(primaryLabel);
            secondary.Items.Add(secondaryLabel);
            ValuesPrimary = new HeaderValues(primaryLabel);
            ValuesSecondary = new HeaderValues(secondaryLabel);
            // Added first so that it is docked last and fills what the two bars leave.
            Controls.Add(Panel);
            Controls.Add(primary);
            Controls.Add(secondary);
        }

        public KryptonPanel Panel { get; } = new KryptonPanel { Dock = DockStyle.Fill };
        public HeaderValues ValuesPrimary { get; }
        public HeaderValues ValuesSecondary { get; }
        public List<ButtonSpecHeaderGroup> ButtonSpecs { get; } = new List<ButtonSpecHeaderGroup>();

        public bool HeaderVisibleSecondary
        {
            get { return headerVisibleSecondary; }
            set { headerVisibleSecondary = secondary.Visible = value; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
