// Stand-in for TGResize3.Resizer, TGResize3.Monitor and TGResize3.Utility of the outside UI sizing
// library TGResize3: the application size and the scaling of forms designed at 800x600.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using TGResize3.Controls;
using TGResize3.Forms;

namespace TGResize3
{
    public class Resizer
    {
        // Forms are designed for an 800x600 application.
        private const float DesignWidth = 800f, DesignHeight = 600f;

        private class Applied { public float X = 1f, Y = 1f; public Size Size; }

        // Factor already applied to each form, so repeated calls never compound.
        private readonly ConditionalWeakTable<Form, Applied> applied = new ConditionalWeakTable<Form, Applied>();

        /// <summary>
        /// width/height are the application size on screen. The layout XML files, image folder,
        /// log, RTL flag and language are accepted but not needed: scaling is proportional.
        /// </summary>
        public Resizer(string layoutXml, int width, int height, string landscapeLtrXml, string landscapeRtlXml,
            string portraitLtrXml, string portraitRtlXml, string imageDir, LogTracerPack.LogTracer logTracer,
            bool rtl, string lang)
        {
            Current_Width = width;
            Current_Height = height;
        }

        public int Current_Width { get; set; }
        public int Current_Height { get; set; }
        public Size Current_Size { get { return new Size(Current_Width, Current_Height); } }

        /// <summary>First sizing of a container (takes the application size) or of a dialog (scaled whole).</summary>
        public void ResizeAllComponents(Form form)
        {
            ResizeForm(form);
        }

        /// <summary>First sizing of an MDI child: its controls are scaled; its size comes from docking.</summary>
        public void ResizeAllComponents_NoSize(Form child, Form container)
        {
            ScaleTo(child);
        }

        /// <summary>Re-applies the current application size (e.g. after Current_Width/Height were swapped).</summary>
        public void ResizeForm(Form form)
        {
            ScaleTo(form);
            if (form is ITGR3FormContainer)
                form.ClientSize = Current_Size;
        }

        /// <summary>Nothing compensates here: every control is scaled proportionally.</summary>
        public void Refresh_FixCompensativeControl(Form form)
        {
        }

        /// <summary>
        /// Button chains are grouped by ConcatNum and ordered by ConcatOrder; every form sets both to 0,
        /// so there is no chain to reorder and buttons keep their designed places.
        /// </summary>
        public void ReorderButtonConcat(Form form, bool unused)
        {
        }

        public void SetButtonConcatVisible(Form form, TGR3ButtonIDC4 button, bool visible)
        {
            button.Visible = visible;
            ReorderButtonConcat(form, false);
        }

        private void ScaleTo(Form form)
        {
            if (form == null || Current_Width <= 0 || Current_Height <= 0)
                return;
            Applied done = applied.GetOrCreateValue(form);
            float fx = Current_Width / DesignWidth, fy = Current_Height / DesignHeight;
            if (fx == done.X && fy == done.Y)
                return;

            // A docked form (MDI child) may have grown with its container since it was scaled: it goes
            // back to the size it was scaled to, so its anchored controls are not scaled twice.
            DockStyle dock = form.Dock;
            if (dock != DockStyle.None && !done.Size.IsEmpty)
            {
                form.Dock = DockStyle.None;
                form.ClientSize = done.Size;
            }
            form.SuspendLayout();
            float fontFactor = Math.Min(fx, fy) / Math.Min(done.X, done.Y);
            if (fontFactor != 1f)
            {
                // Only fonts set on the control itself; inherited ones follow their parent.
                var fonts = new List<KeyValuePair<Control, Font>>();
                CollectFonts(form, fontFactor, fonts);
                foreach (var f in fonts)
                    f.Key.Font = f.Value;
            }
            form.Scale(new SizeF(fx / done.X, fy / done.Y));
            done.X = fx;
            done.Y = fy;
            done.Size = form.ClientSize;
            form.Dock = dock;
            form.ResumeLayout(true);
        }

        private static void CollectFonts(Control c, float k, List<KeyValuePair<Control, Font>> fonts)
        {
            // The Resizer does the scaling: font-based auto-scaling would scale a second time.
            var cc = c as ContainerControl;
            if (cc != null && cc.AutoScaleMode != AutoScaleMode.None)
                cc.AutoScaleMode = AutoScaleMode.None;
            if (c.Parent == null || !ReferenceEquals(c.Font, c.Parent.Font))
                fonts.Add(new KeyValuePair<Control, Font>(c, ScaleFont(c.Font, k)));
            var grid = c as DataGridView;
            if (grid != null)
            {
                if (grid.DefaultCellStyle.Font != null)
                    grid.DefaultCellStyle.Font = ScaleFont(grid.DefaultCellStyle.Font, k);
                if (grid.ColumnHeadersDefaultCellStyle.Font != null)
                    grid.ColumnHeadersDefaultCellStyle.Font = ScaleFont(grid.ColumnHeadersDefaultCellStyle.Font, k);
            }
            var box = c as TitleBoxIDC4;
            if (box != null)
            {
                box.FontTitle = ScaleFont(box.FontTitle, k);
                box.FontSubtitle = ScaleFont(box.FontSubtitle, k);
            }
            foreach (Control child in c.Controls)
                CollectFonts(child, k, fonts);
        }

        private static Font ScaleFont(Font f, float k)
        {
            return new Font(f.FontFamily, Math.Max(1f, f.Size * k), f.Style, f.Unit, f.GdiCharSet);
        }
    }

    public static class Monitor
    {
        public static Size GetMonitorSize()
        {
            return Screen.PrimaryScreen.Bounds.Size;
        }

        public static bool IsScreenLandscape()
        {
            Size s = GetMonitorSize();
            return s.Width >= s.Height;
        }

        public static bool IsScreenPortrait()
        {
            Size s = GetMonitorSize();
            return s.Height > s.Width;
        }
    }

    public static class Utility
    {
        /// <summary>Top-left point that centres a form of this size on the monitor.</summary>
        public static Point GetFormPositionCenteredInMonitor(Size formSize)
        {
            Size m = Monitor.GetMonitorSize();
            return new Point((m.Width - formSize.Width) / 2, (m.Height - formSize.Height) / 2);
        }
    }
}

namespace TGResize3.Forms
{
    /// <summary>A form the Resizer sizes; each form does its own sizing and placing.</summary>
    public interface ITGR3SizedForm
    {
        void ResizeForm();
        void MoveToStartPositionFormContainerDialog();
    }

    /// <summary>Top-level form that takes the application size (MDI container).</summary>
    public interface ITGR3FormContainer { }

    /// <summary>Dialog scaled as a whole and centred on the monitor.</summary>
    public interface ITGR3FormDialog { }

    /// <summary>MDI child docked in a container.</summary>
    public interface ITGR3FormChild { }
}

// Namespaces the forms import although nothing is taken from them (a namespace exists in an
// assembly only through a type in it).
namespace TGResize3.Constants { internal static class _Namespace { } }
namespace TGResize3.Resize.XML { internal static class _Namespace { } }
namespace TGResize3.BrandProperties { internal static class _Namespace { } }
namespace TGResize3.Strutture.TGR3DataGridView { internal static class _Namespace { } }
