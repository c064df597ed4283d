// Stand-in for DevComponents.DotNetBar: not the maker's library. It holds only what the window program uses,
// each control a plain Windows Forms control of the kind it stands for.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eStyle { Office2010Blue }

    public enum eButtonColor { OrangeWithBackground, MagentaWithBackground }

    public enum eCornerType { Square }

    public enum eDotNetBarStyle { StyleManagerControlled }

    /// <summary>Holds the application's style; the stand-in only keeps the values.</summary>
    public class StyleManager : Component
    {
        public StyleManager(IContainer container)
        {
            container.Add(this);
        }

        public eStyle ManagerStyle { get; set; }

        public Metro.ColorTables.MetroColorGeneratorParameters MetroColorParameters { get; set; }
    }

    /// <summary>The border or background settings of a control.</summary>
    public class ElementStyle
    {
        public string Class { get; set; }

        public eCornerType CornerType { get; set; }
    }

    /// <summary>A button whose colour table shows as its colour.</summary>
    public class ButtonX : Button
    {
        private eButtonColor _colorTable;

        public eButtonColor ColorTable
        {
            get { return _colorTable; }
            set
            {
                _colorTable = value;
                BackColor = value == eButtonColor.MagentaWithBackground ? Color.Magenta : Color.Orange;
            }
        }

        public eDotNetBarStyle Style { get; set; }
    }

    public class LabelX : Label
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
    }
}

namespace DevComponents.DotNetBar.Controls
{
    public class TextBoxX : TextBox
    {
        public ElementStyle Border { get; } = new ElementStyle();

        public bool PreventEnterBeep { get; set; }
    }

    /// <summary>A horizontal line across the middle of the control.</summary>
    public class Line : Control
    {
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, Height / 2, Width, Height / 2);
        }
    }
}

namespace DevComponents.DotNetBar.Metro.ColorTables
{
    public struct MetroColorGeneratorParameters
    {
        public MetroColorGeneratorParameters(Color canvasColor, Color baseColor)
        {
            CanvasColor = canvasColor;
            BaseColor = baseColor;
        }

        public Color CanvasColor { get; }

        public Color BaseColor { get; }
    }
}
