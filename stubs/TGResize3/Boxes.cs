// Stand-in for TGResize3.Controls.TitleBoxIDC4, VehicleTypeBox and VehicleModel (outside UI sizing
// library TGResize3): a form title with subtitle, and a box showing the current vehicle model.
using System.Drawing;
using System.Windows.Forms;

namespace TGResize3.Controls
{
    /// <summary>Title, then subtitle on the same line, drawn on the control (mouse events stay the control's).</summary>
    public class TitleBoxIDC4 : UserControl
    {
        public enum StileTestoLabel { Normale = 0, Normal = 0, Bold = 1, Testo_Bianco = 2 }

        private string textTitle = "", textSubtitle = "";
        private Font fontTitle, fontSubtitle;

        public TitleBoxIDC4()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            ColorTitle = ColorSubtitle = Color.Black;
        }

        public string TextTitle { get { return textTitle; } set { textTitle = value ?? ""; Invalidate(); } }
        public string TextSubtitle { get { return textSubtitle; } set { textSubtitle = value ?? ""; Invalidate(); } }
        public Color ColorTitle { get; set; }
        public Color ColorSubtitle { get; set; }
        public Font FontTitle { get { return fontTitle ?? Font; } set { fontTitle = value; Invalidate(); } }
        public Font FontSubtitle { get { return fontSubtitle ?? Font; } set { fontSubtitle = value; Invalidate(); } }
        /// <summary>Style presets; the forms set the fonts and colours themselves.</summary>
        public StileTestoLabel StileTesto_Title { get; set; }
        public StileTestoLabel StileTesto_Subtitle { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.NoPadding | TextFormatFlags.EndEllipsis;
            int w = TextRenderer.MeasureText(e.Graphics, textTitle, FontTitle, ClientSize, flags).Width;
            Rectangle r = ClientRectangle;
            TextRenderer.DrawText(e.Graphics, textTitle, FontTitle, new Rectangle(r.X, r.Y, System.Math.Min(w, r.Width), r.Height), ColorTitle, flags);
            if (textSubtitle.Length > 0 && w + 10 < r.Width)
                TextRenderer.DrawText(e.Graphics, textSubtitle, FontSubtitle, new Rectangle(r.X + w + 10, r.Y, r.Width - w - 10, r.Height), ColorSubtitle, flags);
        }
    }

    public class VehicleModel
    {
        public VehicleModel() { }

        public VehicleModel(string category, string brand, string model, string engineVersion, string engineCode,
            string vehicleOutline, string period)
        {
            Category = category; Brand = brand; Model = model; EngineVersion = engineVersion;
            EngineCode = engineCode; VehicleOutline = vehicleOutline; Period = period;
        }

        public string Category { get; set; }
        public string Brand { get; set; }
        public string Model { get; set; }
        public string EngineVersion { get; set; }
        public string EngineCode { get; set; }
        public string VehicleOutline { get; set; }
        public string Period { get; set; }
    }

    /// <summary>Title (bold) and one line per non-empty field of the vehicle model.</summary>
    public class VehicleTypeBox : UserControl
    {
        private string title = "";
        private VehicleModel model = new VehicleModel();

        public VehicleTypeBox()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public string Title { get { return title; } set { title = value ?? ""; Invalidate(); } }
        public ChangeDimensionType DimensionType { get; set; }
        public ChangeLocationType LocationType { get; set; }

        public void SetVehicleModel(VehicleModel vehicle)
        {
            model = vehicle ?? new VehicleModel();
            Invalidate();
        }

        /// <summary>The texts shown, title first.</summary>
        private string[] Lines()
        {
                var lines = new System.Collections.Generic.List<string> { title };
                foreach (string s in new[] { model.Category, model.Brand, model.Model, model.EngineVersion, model.EngineCode, model.VehicleOutline, model.Period })
                    if (!string.IsNullOrEmpty(s))
                        lines.Add(s);
                return lines.ToArray();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextFormatFlags flags = TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPadding;
            string[] lines = Lines();
            int y = 2;
            using (Font bold = new Font(Font, FontStyle.Bold))
                for (int i = 0; i < lines.Length && y < ClientSize.Height; i++)
                {
                    Font f = i == 0 ? bold : Font;
                    TextRenderer.DrawText(e.Graphics, lines[i], f, new Rectangle(2, y, ClientSize.Width - 4, f.Height), ForeColor, flags);
                    y += f.Height;
                }
        }
    }
}
