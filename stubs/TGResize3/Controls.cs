// Stand-in for the controls of TGResize3.Controls (outside UI sizing library TGResize3): WinForms
// controls carrying the library's colour/border/sizing-hint properties and painting with them.
using System.Drawing;
using System.Windows.Forms;

namespace TGResize3.Controls
{
    /// <summary>Base of every form of the program.</summary>
    public class TGR3FormBase : Form
    {
        /// <summary>
        /// As in .NET, closing an MDI child activates the one now on top (Mono does so only for
        /// maximized children), so its Activated handler runs.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            Form parent = MdiParent;
            base.OnFormClosed(e);
            if (parent == null)
                return;
            foreach (Control c in parent.Controls)
                if (c is MdiClient)
                    foreach (Control child in c.Controls)
                        if (child != this && child.Visible)
                        {
                            TGR3FormBase next = child as TGR3FormBase;
                            if (next != null)
                                next.OnActivated(System.EventArgs.Empty);
                            return;
                        }
        }
    }

    public class TGR3TableLayoutPanel : TableLayoutPanel { }

    public class TGR3GroupBox : GroupBox { }

    public class TGR3ListView : ListView
    {
        /// <summary>
        /// A click on a row's first column selects the row, as the Windows list does on its icon; Mono's
        /// list selects only on the first column's text, so a row whose first column is an icon alone
        /// could not be picked.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            ListViewItem item = View == View.Details && e.Button == MouseButtons.Left && Columns.Count > 0 && e.X < Columns[0].Width ? GetItemAt(e.X, e.Y) : null;
            if (item != null && !item.Selected)
            {
                SelectedItems.Clear();
                item.Selected = true;
            }
            base.OnMouseDown(e);
        }
    }

    internal static class Border
    {
        /// <summary>Draws a border of the given kind inside r; none-like kinds draw nothing.</summary>
        public static void Draw(Graphics g, Rectangle r, Color color, TipoBordo kind)
        {
            if (kind == TipoBordo.None || r.Width <= 0 || r.Height <= 0)
                return;
            if (color.IsEmpty)
                color = Color.Black;
            switch (kind)
            {
                case TipoBordo.Sotto:
                    using (Pen p = new Pen(color))
                        g.DrawLine(p, r.Left, r.Bottom - 1, r.Right - 1, r.Bottom - 1);
                    return;
                case TipoBordo.Border3D:
                    ControlPaint.DrawBorder3D(g, r, Border3DStyle.Raised);
                    return;
                case TipoBordo.InsetBordo:
                    ControlPaint.DrawBorder3D(g, r, Border3DStyle.Sunken);
                    return;
                case TipoBordo.Black_2px:
                    ControlPaint.DrawBorder(g, r, Color.Black, 2, ButtonBorderStyle.Solid, Color.Black, 2, ButtonBorderStyle.Solid,
                        Color.Black, 2, ButtonBorderStyle.Solid, Color.Black, 2, ButtonBorderStyle.Solid);
                    return;
                case TipoBordo.BordoDoppio:
                    ControlPaint.DrawBorder(g, Rectangle.Inflate(r, -2, -2), color, ButtonBorderStyle.Solid);
                    break;
            }
            ControlPaint.DrawBorder(g, r, color, ButtonBorderStyle.Solid);
        }
    }

    public class TGR3Panel : Panel
    {
        public TGR3Panel() { ResizeRedraw = true; }

        public Color BorderColor { get; set; }
        /// <summary>Whether a border is drawn (hides Panel.BorderStyle).</summary>
        public new TipoBordo BorderStyle { get; set; }
        /// <summary>The shape of the border; none-like means the BorderStyle shape.</summary>
        public TipoBordo Bordo { get; set; }
        public bool Childs_Dimensionables { get; set; }
        public ChangeDimensionType DimensionType { get; set; }
        public ChangeLocationType LocationType { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (BorderStyle != TipoBordo.None)
                Border.Draw(e.Graphics, ClientRectangle, BorderColor, Bordo != TipoBordo.None ? Bordo : BorderStyle);
        }
    }

    public class TGR3LabelIDC4 : Label
    {
        public TGR3LabelIDC4() { ResizeRedraw = true; }

        public Color BorderColor { get; set; }
        public TipoBordo LabelBorderStyle { get; set; }
        public ChangeDimensionType DimensionType { get; set; }
        public ChangeLocationType LocationType { get; set; }
        /// <summary>Style preset; the forms set Font and ForeColor themselves.</summary>
        public StileTestoLabel StileTesto { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Border.Draw(e.Graphics, ClientRectangle, BorderColor, LabelBorderStyle);
        }
    }

    /// <summary>
    /// What both TGR3 buttons share: normal (BK_COLOR/FORE_COLOR) and hover (…_SELECT) colours,
    /// a border, and image file names (always "" in the forms, so the Image property is used).
    /// </summary>
    public abstract class TGR3ButtonBase : Button
    {
        public Color BK_COLOR { get; set; }
        public Color BK_COLOR_SELECT { get; set; }
        public Color FORE_COLOR { get; set; }
        public Color FORE_COLOR_SELECT { get; set; }
        public Color BorderColor { get; set; }
        public TipoBordo BorderStyle { get; set; }
        public string ImageButtonSRC { get; set; }
        public string ImageButtonOverSRC { get; set; }
        public string ImageButtonDisableSRC { get; set; }

        protected override void OnMouseEnter(System.EventArgs e)
        {
            if (!BK_COLOR_SELECT.IsEmpty) BackColor = BK_COLOR_SELECT;
            if (!FORE_COLOR_SELECT.IsEmpty) ForeColor = FORE_COLOR_SELECT;
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(System.EventArgs e)
        {
            if (!BK_COLOR.IsEmpty) BackColor = BK_COLOR;
            if (!FORE_COLOR.IsEmpty) ForeColor = FORE_COLOR;
            base.OnMouseLeave(e);
        }

        /// <summary>A dialog opened by the click takes the mouse without a leave: the hover colours go once the mouse is elsewhere.</summary>
        protected override void OnClick(System.EventArgs e)
        {
            base.OnClick(e);
            if (!IsDisposed && !ClientRectangle.Contains(PointToClient(MousePosition)))
                OnMouseLeave(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Border.Draw(e.Graphics, ClientRectangle, BorderColor, BorderStyle);
        }
    }

    public class TGR3ButtonIDC4 : TGR3ButtonBase
    {
        public ConcatDirection ConcatDirection { get; set; }
        public string ConcatLabel { get; set; }
        public int ConcatNum { get; set; }
        public int ConcatOrder { get; set; }
    }

    /// <summary>Button showing only its Image, at ImageSize, centred, PadBorder pixels from the edge.</summary>
    public class TGR3ImageButton : TGR3ButtonBase
    {
        public Size ImageSize { get; set; }
        public int PadBorder { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(BackColor);
            if (Image != null)
            {
                Rectangle room = Rectangle.Inflate(ClientRectangle, -PadBorder, -PadBorder);
                Size want = ImageSize.IsEmpty ? Image.Size : ImageSize;
                float k = System.Math.Min(1f, System.Math.Min(room.Width / (float)want.Width, room.Height / (float)want.Height));
                int w = (int)(want.Width * k), h = (int)(want.Height * k);
                if (w > 0 && h > 0)
                    e.Graphics.DrawImage(Image, room.Left + (room.Width - w) / 2, room.Top + (room.Height - h) / 2, w, h);
            }
            Border.Draw(e.Graphics, ClientRectangle, BorderColor, BorderStyle);
        }
    }

    /// <summary>Normal, focused and disabled colours of an input control.</summary>
    internal interface IStateColors
    {
        Color NormalBackColor { get; }
        Color NormalForeColor { get; }
        Color FocusBackColor { get; }
        Color FocusForeColor { get; }
        Color DisabledBackColor { get; }
        Color DisabledForeColor { get; }
    }

    internal static class StateColors
    {
        public static void Attach<T>(T c) where T : Control, IStateColors
        {
            c.Enter += delegate { Apply(c, true); };
            c.Leave += delegate { Apply(c, false); };
            c.EnabledChanged += delegate { Apply(c, c.ContainsFocus); };
        }

        /// <summary>
        /// Disabled colours when disabled, focus colours while focused, normal ones otherwise. A focus
        /// pair with the same fore and back colour (most forms set white on white) would hide the
        /// text, so then the normal colours stay.
        /// </summary>
        private static void Apply<T>(T c, bool focused) where T : Control, IStateColors
        {
            Color back = c.NormalBackColor, fore = c.NormalForeColor;
            if (!c.Enabled) { back = c.DisabledBackColor; fore = c.DisabledForeColor; }
            else if (focused && c.FocusBackColor != c.FocusForeColor) { back = c.FocusBackColor; fore = c.FocusForeColor; }
            if (!back.IsEmpty && back.A == 255) c.BackColor = back;
            if (!fore.IsEmpty) c.ForeColor = fore;
        }
    }

    public class TGR3TextBox : TextBox, IStateColors
    {
        public TGR3TextBox() { StateColors.Attach(this); }
        public Color NormalBackColor { get; set; }
        public Color NormalForeColor { get; set; }
        public Color FocusBackColor { get; set; }
        public Color FocusForeColor { get; set; }
        /// <summary>Highlight colour; not drawn (a TextBox paints itself).</summary>
        public Color FocusColor { get; set; }
        public Color DisabledBackColor { get; set; }
        public Color DisabledForeColor { get; set; }
    }

    public class TGR3RichTextBox : RichTextBox, IStateColors
    {
        public TGR3RichTextBox() { StateColors.Attach(this); }
        public Color NormalBackColor { get; set; }
        public Color NormalForeColor { get; set; }
        public Color FocusBackColor { get; set; }
        public Color FocusForeColor { get; set; }
        public Color FocusColor { get; set; }
        public Color DisabledBackColor { get; set; }
        public Color DisabledForeColor { get; set; }
    }

    public class TGR3RadioButton : RadioButton, IStateColors
    {
        public TGR3RadioButton() { StateColors.Attach(this); }
        public Color NormalBackColor { get; set; }
        public Color NormalForeColor { get; set; }
        public Color FocusBackColor { get; set; }
        public Color FocusForeColor { get; set; }
        public Color FocusColor { get; set; }
        public Color DisabledBackColor { get; set; }
        public Color DisabledForeColor { get; set; }
    }

    public class TGR3CheckBox : CheckBox, IStateColors
    {
        public TGR3CheckBox() { StateColors.Attach(this); }
        public Color NormalBackColor { get; set; }
        public Color NormalForeColor { get; set; }
        public Color FocusBackColor { get; set; }
        public Color FocusForeColor { get; set; }
        public Color FocusColor { get; set; }
        public Color DisabledBackColor { get; set; }
        public Color DisabledForeColor { get; set; }
    }

    public class TGR3Combobox : ComboBox, IStateColors
    {
        public TGR3Combobox() { StateColors.Attach(this); }

        /// <summary>
        /// The forms set owner-draw and draw nothing themselves: items are drawn here, the box in the
        /// control's colours, the list in the normal ones and its highlighted item in the focus ones.
        /// </summary>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            bool box = (e.State & DrawItemState.ComboBoxEdit) != 0, high = !box && (e.State & DrawItemState.Selected) != 0;
            bool focus = !FocusBackColor.IsEmpty && FocusBackColor != FocusForeColor;
            Color back = box || NormalBackColor.IsEmpty ? BackColor : NormalBackColor;
            Color fore = box || NormalForeColor.IsEmpty ? ForeColor : NormalForeColor;
            if (high)
            {
                back = focus ? FocusBackColor : SystemColors.Highlight;
                fore = focus ? FocusForeColor : SystemColors.HighlightText;
            }
            using (SolidBrush b = new SolidBrush(back))
                e.Graphics.FillRectangle(b, e.Bounds);
            if (e.Index >= 0 && e.Index < Items.Count)
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), Font, e.Bounds, fore,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
            base.OnDrawItem(e);
        }

        public Color NormalBackColor { get; set; }
        public Color NormalForeColor { get; set; }
        public Color FocusBackColor { get; set; }
        public Color FocusForeColor { get; set; }
        public Color DisabledBackColor { get; set; }
        public Color DisabledForeColor { get; set; }
    }

    public class TGR3DateTimePicker : DateTimePicker, IStateColors
    {
        public TGR3DateTimePicker() { StateColors.Attach(this); }
        public Color NormalBackColor { get; set; }
        public Color NormalForeColor { get; set; }
        public Color FocusBackColor { get; set; }
        public Color FocusForeColor { get; set; }
        public Color DisabledBackColor { get; set; }
        public Color DisabledForeColor { get; set; }
    }

    public class TGR3TabControl : TabControl
    {
        public TipoBordo Bordo { get; set; }
        public Color Tab_Back_Color { get; set; }
        public Color Tab_Fore_Color { get; set; }
        public Color Tab_Title_Back_Color { get; set; }
        public Color Tab_Title_Fore_Color { get; set; }
        public Color Tab_Title_Select_Back_Color { get; set; }
        public Color Tab_Title_Select_Fore_Color { get; set; }

        /// <summary>Gives the pages the tab background colour and repaints.</summary>
        public void RefreshTabsColor()
        {
            if (!Tab_Back_Color.IsEmpty)
                foreach (TabPage page in TabPages)
                    page.BackColor = Tab_Back_Color;
            Invalidate(true);
        }
    }
}
