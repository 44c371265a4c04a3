// Stand-in for the Krypton toolkit (ComponentFactory.Krypton.Toolkit), which no reachable registry
// serves. Each Krypton control is the plain Windows Forms control beneath it: Values.Text and
// Values.Image go to the control's own Text and Image, everything else (checks, items, values,
// events) is the control's own. Palette, style and theme members only keep their value: there is
// no painting engine here to feed them to.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public enum LabelStyle { TitleControl, AlternateText, NormalPanel }

    public enum PaletteMode { ProfessionalSystem, Global }

    public enum PaletteModeManager { ProfessionalSystem, Office2007Blue, Office2007Silver, Office2007Black }

    public enum PaletteBackStyle { PanelAlternate, GridBackgroundList }

    public enum PaletteRelativeAlign { Near, Center, Far }

    public enum ButtonStyle { Standalone, ButtonSpec }

    public enum InheritBool { True }

    public class KryptonForm : Form
    {
    }

    public class KryptonManager : Component
    {
        public KryptonManager(IContainer container)
        {
            container.Add(this);
        }

        public PaletteModeManager GlobalPaletteMode { get; set; }
    }

    /// <summary>Text and image of a label, check box or button, shown by the control itself.</summary>
    public class LabelValues
    {
        private readonly Control owner;

        public LabelValues(Control owner)
        {
            this.owner = owner;
        }

        public string Text
        {
            get { return owner.Text; }
            set { owner.Text = value; }
        }

        public string ExtraText { get; set; }

        public Image Image
        {
            get { return owner is ButtonBase button ? button.Image : ((Label)owner).Image; }
            set
            {
                if (owner is ButtonBase button)
                    button.Image = value;
                else
                    ((Label)owner).Image = value;
            }
        }

        public Color ImageTransparentColor { get; set; }
    }

    public class ButtonImageStates
    {
        public Image ImageCheckedNormal { get; set; }
        public Image ImageCheckedPressed { get; set; }
        public Image ImageCheckedTracking { get; set; }
        public Image ImageDisabled { get; set; }
        public Image ImageNormal { get; set; }
        public Image ImagePressed { get; set; }
        public Image ImageTracking { get; set; }
    }

    public class ButtonValues : LabelValues
    {
        public ButtonValues(Control owner) : base(owner)
        {
        }

        public ButtonImageStates ImageStates { get; } = new ButtonImageStates();
    }

    public class PaletteText
    {
        public Color Color1 { get; set; }
        public Font Font { get; set; }
        public InheritBool MultiLine { get; set; }
        public PaletteRelativeAlign MultiLineH { get; set; }
        public PaletteRelativeAlign TextH { get; set; }
        public PaletteRelativeAlign TextV { get; set; }
    }

    public class PaletteContent
    {
        public PaletteText ShortText { get; } = new PaletteText();
        public PaletteText LongText { get; } = new PaletteText();
    }

    public class KryptonButton : Button
    {
        public KryptonButton()
        {
            Values = new ButtonValues(this);
        }

        public ButtonValues Values { get; }
        public ButtonStyle ButtonStyle { get; set; }
        public PaletteMode PaletteMode { get; set; }
    }

    public class KryptonLabel : Label
    {
        public KryptonLabel()
        {
            Values = new LabelValues(this);
        }

        public LabelValues Values { get; }
        public LabelStyle LabelStyle { get; set; }
        public PaletteMode PaletteMode { get; set; }
        public PaletteContent StateCommon { get; } = new PaletteContent();
    }

    public class KryptonCheckBox : CheckBox
    {
        public KryptonCheckBox()
        {
            Values = new LabelValues(this);
        }

        public LabelValues Values { get; }
        public LabelStyle LabelStyle { get; set; }
        public PaletteMode PaletteMode { get; set; }
        public PaletteContent StateCommon { get; } = new PaletteContent();
    }

    public class KryptonPanel : Panel, ISupportInitialize
    {
        public PaletteMode PaletteMode { get; set; }
        public PaletteBackStyle PanelBackStyle { get; set; }

        // A plain panel has no deferred set-up, so the designer's Begin/EndInit pair does nothing.
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class KryptonDataGridView : DataGridView
    {
        /// <summary>Mono fills the width anew only on a resize, not when a column is shown or hidden.</summary>
        protected override void OnColumnStateChanged(DataGridViewColumnStateChangedEventArgs e)
        {
            base.OnColumnStateChanged(e);
            OnResize(EventArgs.Empty);
        }
    }

    public class KryptonCheckedListBox : CheckedListBox
    {
        public ButtonStyle ItemStyle { get; set; }
    }

    public class KryptonTrackBar : TrackBar
    {
        public PaletteBackStyle BackStyle { get; set; }
        public bool DrawBackground { get; set; }
    }
}
