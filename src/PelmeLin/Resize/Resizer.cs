/*
 * Scales a WinForms UI designed for an 800x600 reference to a target resolution read from the
 * brand configuration file, optionally turned to portrait. The constructor sets width and height
 * once. ResizeFactor, FactorHorizontal and FactorVertical are recomputed from those two fields on
 * every read, so methods that swap or overwrite them (the ResizeForm methods, ChangeOrientation)
 * change the factors that all later calls see. Forms are sized by the ResizeForm methods. Their
 * control trees are walked recursively by the ResizeAll dispatchers, which pick a rule per control
 * from the runtime type name and the control's Name and then call the ResizeSingleComponent
 * helpers to set font, size and location. SaveOriginal and LoadOriginal snapshot and restore a
 * form's control geometry by control name.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Drawing;
using System.Windows.Forms;

using ClientManager.Views.Class;

using System.IO;
using System.Web.Services;


using PelmeLin.LogTracing;
using PelmeLin.WindowMessagingHandle;

using PelmeLin.BrandManager2._0;
using PelmeLin.SolidEdge;
using ClientManager.Interface.Integration;
using PelmeLin.ModelloVeicolo;
using System.Linq;

namespace PelmeLin.Resize
{
    /// <summary>
    /// Each instance reads the configuration once in its constructor and then keeps and mutates its
    /// own target size. It also copies that size and factor into the shared salvataggio values.
    /// </summary>
    public class Resizer
    {
        #region Variabili

        /// <summary>
        /// One snapshot entry, written by SaveOriginal and read back by LoadOriginal. Entries are
        /// matched to live controls only by their Name.
        /// </summary>
        public struct TObjectToResize
        {
            public string name;
            public Point loc;
            public System.Drawing.Size size;
            /// <summary>
            /// Stored as a clone, so later font changes on the control do not alter the snapshot.
            /// </summary>
            public Font font;
            /// <summary>
            /// Set only for controls whose type name is Button or CMButton, and null for every
            /// other control.
            /// </summary>
            public Image ima;
        }


        /// <summary>
        /// Fallback size used when the configuration cannot be read or gives a non-positive size.
        /// It equals the reference size, so ResizeFactor is then exactly 1.
        /// </summary>
        private const int DEFAULT_WIDTH = 800;
        private const int DEFAULT_HEIGTH = 600;
        /// <summary>
        /// Target width and height. They start from the configuration, but several public methods
        /// swap or overwrite them, and every factor property is recomputed from their current
        /// values.
        /// </summary>
        private int width;
        private int height;

        List<string> exlude = new List<string>();
        /// <summary>
        /// Flat depth-first list of control snapshots. SaveOriginal only appends, so repeated saves
        /// keep older entries; LoadOriginal takes the last name match, which makes the newest save
        /// win.
        /// </summary>
        List<TObjectToResize> listResize = new List<TObjectToResize>();
        //Misure originali form
        float width_original = 800;
        /// <summary>
        /// Together with width_original, this is the reference design size against which
        /// ResizeAllComponents, ResizeImageList, ResizeSize and the Zenlenor methods compute their
        /// ratios.
        /// </summary>
        float height_original = 600;
        int SCREEN_WIDTH, SCREEN_HEIGTH;

        /// <summary>
        /// Size captured by SaveOriginal(Form) and applied again by LoadOriginal(Form) before the
        /// controls are restored.
        /// </summary>
        private int width_saved;
        private int height_saved;

        #endregion
        #region Costruttori

        /// <summary>
        /// Reads the configured size, then forces it to match the orientation flag of frmMainSe:
        /// "portrait" makes height the larger side and "landscape" makes width the larger side.
        /// Example: a configured 1024x768 under "portrait" becomes 768x1024. Any other orientation
        /// value keeps the configured order.
        /// </summary>
        public Resizer()
        {
            try
            {

                exlude.Clear();
                exlude.Add("panelLeft");
                exlude.Add("panelTop");
                exlude.Add("panelBottom");

                // Leaves width and height at 0 when the file has no usable resize element. The
                // check below then turns that case into the fallback size.
                LetturaParametri();
                //Se c'è stato qualche problema di lettura XML, riporto alla risoluzione base
                if (width <= 0 || height <= 0)
                    throw new Exception();

                // Working-area size of the primary screen, which excludes docked bars such as the
                // taskbar.
                SCREEN_HEIGTH = Screen.PrimaryScreen.WorkingArea.Height;
                SCREEN_WIDTH = Screen.PrimaryScreen.WorkingArea.Width;

                // Only the width/height order changes here, never the values, so ResizeFactor may
                // change but the pixel count stays the same.
                switch (frmMainSe.orientation)
                {
                    case "portrait":
                        int ifTmp;
                        if (width > height)
                        {
                            ifTmp = height;
                            height = width;
                            width = ifTmp;
                        }
                        break;

                    case "landscape":

                        if (width < height)
                        {
                            ifTmp = width;
                            width = height;
                            height = ifTmp;
                        }
                        break;
                }

            }
            catch (Exception)
            {
                //Risoluzione default
                width = DEFAULT_WIDTH;
                height = DEFAULT_HEIGTH;

            }

            // Runs after both the success path and the fallback path, so the shared salvataggio
            // values always receive the final size and the factor it gives. The fallback path
            // skips the orientation swap, so it always stores 800x600 and factor 1.
            salvataggio.width = width;
            salvataggio.heigt = height;
            salvataggio.resizefactor = ResizeFactor;

            
        }

        #endregion

        #region Metodi Privati

        /// <summary>
        /// Scans every node of the brand common configuration file. For each element named resize
        /// that carries attributes, it reads width and height through GetDimension, and a later
        /// resize element overrides an earlier one. If the file cannot be opened, the FileStream
        /// constructor throws, and the constructor's catch turns that into the default size.
        /// </summary>
        private void LetturaParametri()
        {
            FileStream fileStream =
                                        new FileStream(Program.brandVariable.BRAND_CommonConfig,
                                                                   FileMode.Open);
            XmlTextReader xmlTextReader = new XmlTextReader(fileStream);
            // With no resolver, external entities and DTDs referenced by the file are not fetched
            // during reading.
            xmlTextReader.XmlResolver = null;
            xmlTextReader.WhitespaceHandling = WhitespaceHandling.None;
            while (xmlTextReader.Read())
            {
                // Only nodes that carry attributes are examined, so a resize element without
                // attributes is never read and the size stays 0.
                if (xmlTextReader.AttributeCount > 0)
                {
                    if (xmlTextReader.Name == "resize")
                    {

                        width = GetDimension(xmlTextReader, "width", DEFAULT_WIDTH);

                        height = GetDimension(xmlTextReader, "height", DEFAULT_HEIGTH);

                    }
                    // GetDimension leaves the reader on an attribute. Moving back to the element
                    // lets Read continue from the element instead of from inside its attribute
                    // list.
                    xmlTextReader.MoveToElement();

                }
            }
            xmlTextReader.Close();
            fileStream.Close();

        }

        /// <summary>
        /// Turns a form between portrait and landscape around a pivot point. For the form whose
        /// AccessibleName is Principale, the stored target size is swapped. For any other form, the
        /// stored size is replaced by that form's current size transposed. Either way the
        /// instance's width and height change, and so do ResizeFactor and both Factor properties
        /// for all later calls.
        /// </summary>
        public void ChangeOrientation(Form form, Point p_origin)
        {
            Point point= new Point();

            if (form.AccessibleName == "Principale")
            {
                //Scambio
                int tmp = width;
                width = height;
                height = tmp;
            }
            else
            {
                int tmp = form.Size.Width;
                width = form.Size.Height;
                height = tmp;

            }
            Point location=form.Location;
            point = new Point(location.X - p_origin.X,
                form.Location.Y - p_origin.Y);
            point = new Point(-1 * point.Y, point.X);
            point.X += p_origin.X;
            point.Y += p_origin.Y;
            // Centres the form on p_origin using the new size. Example: origin (400,300) and a new
            // size of 600x800 give a location of (100,-100).
            form.Location = new Point(p_origin.X - width / 2, p_origin.Y - height / 2);
            form.Size = new Size(width, height);

        }

        /// <summary>
        /// Restores every control in the collection, and recursively its children, from the
        /// snapshot entry with the same name. With duplicate names the last matching entry wins,
        /// because the search loop does not stop at the first hit.
        /// </summary>
        private void LoadOriginal(Control.ControlCollection controls)
        {
            try
            {


                foreach (Control widget_com in controls)
                {
                    int indice = -1;
                    for (int i = 0; i < listResize.Count; i++)
                        if (listResize[i].name == widget_com.Name)
                            indice = i;

                    // When no entry has this name, indice stays -1 and the indexer throws. The
                    // catch below then ends restoration of the rest of this collection, while the
                    // caller's level carries on.
                    TObjectToResize res = listResize[indice];
                    // Images are restored only for the two button type names, mirroring what
                    // SaveOriginal captured.
                    switch (widget_com.GetType().Name)
                    {
                        case "CMButton":
                        case "Button":


                            ((Button)widget_com).Image = res.ima;
                            break;
                    }
                    widget_com.Location = new Point(res.loc.X, res.loc.Y);
                    widget_com.Size = new Size(res.size.Width, res.size.Height);
                    // Clones again, so the snapshot keeps its own font object and can be restored
                    // more than once.
                    widget_com.Font = (Font)res.font.Clone();
                    LoadOriginal(widget_com.Controls);


                }
            }
            catch (Exception ex)
            {
            }

        }


        //Ricarica gli elementi al centralinista
        public void LoadOriginal(Form frm)
        {

            // The form is set to the saved size first, and then every control is put back by name.
            Control.ControlCollection formCC = frm.Controls;
            //Riimpostare i controlli solo sulle dimensioni del form
            frm.Size = new System.Drawing.Size(width_saved, height_saved);
            LoadOriginal(formCC);
        }


        /// <summary>
        /// Appends one entry per control in pre-order, parent before its children. Each recursion
        /// level has its own catch, so an exception stops only the collection being walked at that
        /// level; the parent level continues with its next control.
        /// </summary>
        void SaveOriginal(Control.ControlCollection controls)
        {
            try
            {
                TObjectToResize resize;


                foreach (Control widget_com in controls)
                {
                    switch (widget_com.GetType().Name)
                    {
                        case "CMButton":
                        case "Button":
                            // Keeps a reference to the current image, not a copy. ResizeImage
                            // later assigns a new bitmap to the button, so this reference still
                            // points to the image as it was before resizing.
                            resize.ima = ((Button)widget_com).Image;
                            break;
                        default:
                            resize.ima = null;
                            break;


                    }
                    resize.name = widget_com.Name;
                    resize.loc = widget_com.Location;
                    resize.size = widget_com.Size;
                    resize.font = (Font)widget_com.Font.Clone();
                    listResize.Add(resize);

                    // Children are recorded after their parent, the same order in which
                    // LoadOriginal visits them.
                    SaveOriginal(widget_com.Controls);

                }
            }
            catch
            {
            }
        }

        //Salva le posizioni degli elementi
        public void SaveOriginal(Form frm)
        {

            Control.ControlCollection formCC = frm.Controls;

            // Forms other than frmMainSe and frmStampe record their parent's size. When Parent is
            // null, the property access throws and the catch falls back to the form's own size.
            if (frm.Name != "frmMainSe" && frm.Name != "frmStampe")
            {
                try
                {
                    width_saved = frm.Parent.Size.Width;
                    height_saved = frm.Parent.Size.Height;
                }
                catch (Exception ex)
                {
                    width_saved = frm.Width;
                    height_saved = frm.Height;
                }
            }
            else
            {
                width_saved = frm.Width;
                height_saved = frm.Height;
            }





            SaveOriginal(formCC);
        }

        /// <summary>
        /// True only when the target size equals the full bounds of the primary screen, taskbar
        /// area included; for example width 1920 and height 1080 on a 1920x1080 display. The
        /// ResizeForm methods then place the form at (0,0).
        /// </summary>
        private bool IsFullScreenMode()
        {
            if (Screen.PrimaryScreen.Bounds.Width == width &&
                Screen.PrimaryScreen.Bounds.Height == height)
                return true;
            return false;

        }

        #endregion

        #region Metodi pubblici

        /// <summary>
        /// RidTenzionamento dei componenti grafici di uno UserControl
        /// </summary>
        /// <param name="uc"></param>
        public void ResizeUserControl(Control uc)
        {
            // Control.Scale multiplies the bounds of the control and its children by ResizeFactor.
            // The walk that follows then rescales fonts, which Scale leaves alone.
            uc.Scale((float)ResizeFactor);
            ResizeAllControlsOfUserControl(uc);
        }

        /// <summary>
        /// Multiplies the font of each direct child by ResizeFactor, and descends further only into
        /// panels and buttons; children of group boxes, grids and other containers keep their font.
        /// Example: a 9 pt font at factor 1.28 becomes 11.52 pt.
        /// </summary>
        private void ResizeAllControlsOfUserControl(Control uc)
        {
            float oldSize;
            foreach (object obj in uc.Controls)
            {
                Type t = obj.GetType();
                // Matches the exact runtime type name, so a subclass with a different name falls
                // to the default branch.
                switch (t.Name)
                {
                    case "CMGroup":
                    case "GroupBox":
                        Control widget_group = (Control)obj;
                        oldSize = widget_group.Font.SizeInPoints * (float)ResizeFactor;
                        widget_group.Font = new Font(widget_group.Font.Name, oldSize, widget_group.Font.Style);
                        break;
                    case "Panel":
                    case "CMPanell":
                        Control widget_panel = (Control)obj;
                        oldSize = widget_panel.Font.SizeInPoints * (float)ResizeFactor;
                        widget_panel.Font = new Font(widget_panel.Font.Name, oldSize, widget_panel.Font.Style);
                        ResizeAllControlsOfUserControl(widget_panel);
                        break;
                    case "MGrid":
                        Control widget_MGrid = (Control)obj;
                        oldSize = widget_MGrid.Font.SizeInPoints * (float)ResizeFactor;
                        widget_MGrid.Font = new Font(widget_MGrid.Font.Name, oldSize, widget_MGrid.Font.Style);
                        break;
                    case "CMButton":
                    case "Button":
                        Button button1 = (Button)obj;
                        if (button1.Image != null)
                        {
                            // Replaces the image with a new bitmap of the scaled size. The
                            // previous image object is not disposed here.
                            button1.Image = ResizeImage(button1.Image);
                        }
                        Control widget_button = (Control)obj;
                        oldSize = widget_button.Font.SizeInPoints * (float)ResizeFactor;
                        widget_button.Font = new Font(widget_button.Font.Name, oldSize, widget_button.Font.Style);

                        ResizeAllControlsOfUserControl(widget_button);

                        break;
                    case "MdiClient":
                        // The MDI client area is skipped entirely; continue moves on to the next
                        // child.
                        continue;
                    default:
                        Control widget_other = (Control)obj;
                        oldSize = widget_other.Font.SizeInPoints * (float)ResizeFactor;
                        widget_other.Font = new Font(widget_other.Font.Name, oldSize, widget_other.Font.Style);
                        break;
                }
            }
        }


        //Ridimensiona chiamate operatore

        public void ResizeFormOrizzontale(Form form)
        {
            // Sizes and places a form for a landscape target. Forms other than frmMainSe and
            // frmStampe get a 650x502 base, scaled after removing a 140x85 border from both the
            // target and the 800x600 reference. Example at 1024x768 (factor 1.28): width
            // 650*(1024-179.2)/660 = 832 and height 502*(768-108.8)/515 = 642.
            int WIDTH_FORM = 140;
            int HEIGTH_FORM = 85;

            int new_width = 0;
            int new_height = 0;

            int tmp = 0;

            if (form.Name != "frmMainSe" && form.Name != "frmStampe")
            {
                // se la form ha dimensioni superiori al formato 4:3 faccio scambio di dimensioni in modo tale da calcolare la larghezza con dim piu lunga
                if (width < height)
                {
                    // The swap is stored in the instance. Example: 768x1024 becomes 1024x768, and
                    // ResizeFactor rises from 0.96 to 1.28 for every later call.
                    tmp = width;
                    width = height;
                    height = tmp;
                }
                WIDTH_FORM = 140;
                HEIGTH_FORM = 85;

                var init_width = 650;
                var init_height = 502;
                new_width = (int)(init_width * ((width - WIDTH_FORM * ResizeFactor) / (800.0 - WIDTH_FORM)));
                new_height = (int)(init_height * ((height - HEIGTH_FORM * ResizeFactor) / (600.0 - HEIGTH_FORM)));
            }
            else if (form.Name == "frmStampe" && width < height)
            {
                // frmStampe gets the full target size, turned to landscape if it was stored as
                // portrait. frmMainSe, and a frmStampe that is already landscape, take width and
                // height unchanged.
                tmp = height;
                height = width;
                width = tmp;
                new_width = width;
                new_height = height;
            }
            else
            {
                new_width = width;
                new_height = height;
            }

            // Placement rules, first match wins. The two named form types keep their location; a
            // full-screen target goes to (0,0); a centred form shifts by half its difference from
            // 800x600; a manually placed form has its location scaled by width/800 and height/600.
            // Any other StartPosition leaves (0,0).
            int new_x = 0;
            int new_y = 0;
            if (form is frmAperturaIntervento || form is frmNuovoCliente)
            {
                new_x = form.Location.X;
                new_y = form.Location.Y;
            }
            else if (IsFullScreenMode())
            {
                new_x = new_y = 0;
            }
            else if (form.StartPosition.Equals(FormStartPosition.CenterScreen))
            {
                // Example: DesktopLocation (112,84) with a 1024x768 target gives (112-112, 84-84)
                // = (0,0).
                new_x = (int)(form.DesktopLocation.X + ((800.0 - width) / 2));
                new_y = (int)(form.DesktopLocation.Y + ((600.0 - height) / 2));
            }
            else if (form.StartPosition.Equals(FormStartPosition.Manual))
            {
                // Example: location (100,60) at 1024x768 becomes (128,76), because 76.8 is
                // truncated.
                new_x = (int)(form.Location.X * (width / 800.0));
                new_y = (int)(form.Location.Y * (height / 600.0));
            }


            // Size is applied before location, so the location is set on the already resized form.
            form.Size = new Size(new_width, new_height);
            form.DesktopLocation = new Point(new_x, new_y);
        }

        /// <summary>
        /// Ridfinisce dimensione form per sistemi verticali
        /// </summary>
        /// <param name="form"></param>
        public void ResizeFormVerticale(Form form)
        {
            // Portrait counterpart of ResizeFormOrizzontale. For ordinary forms it first makes
            // height the larger stored side, then transposes the base: 502 with the 600-85
            // reference gives the width, and 650 with the 800-140 reference gives the height.
            // Example at 768x1024 (factor 0.96): width 502*(768-134.4)/515 = 617 and height
            // 650*(1024-81.6)/660 = 928.
            int WIDTH_FORM = 150;
            int HEIGTH_FORM = 85;

            int new_width = 0;
            int new_height = 0;
            int tmp = 0;

            if (form.Name != "frmMainSe" && form.Name != "frmStampe")
            {
                // Replaces the initial 150, so the border reserved on this path is 140 wide. The
                // other branches do not use these values.
                WIDTH_FORM = 140;
                HEIGTH_FORM = 85;

                if (width > height)
                {
                    tmp = height;
                    height = width;
                    width = tmp;
                }
                var init_width = 650;
                var init_height = 502;

                new_width = (int)(init_height * ((width - WIDTH_FORM * ResizeFactor) / (600.0 - HEIGTH_FORM)));
                new_height = (int)(init_width * ((height - HEIGTH_FORM * ResizeFactor) / (800.0 - WIDTH_FORM)));
            }
            else if (form.Name == "frmStampe")
            {
                // frmStampe is turned to portrait if needed and given the full target size.
                if (width > height)
                {
                    tmp = width;
                    width = height;
                    height = tmp;
                }
                new_width = width;
                new_height = height;
            }
            else
            {
                new_width = width;
                new_height = height;
            }

            // Same placement rules as ResizeFormOrizzontale, using the stored size as it now
            // stands. Example for a centred form at 768x1024: x shifts by +16 and y by -212.
            int new_x = 0;
            int new_y = 0;
            if (form is frmAperturaIntervento || form is frmNuovoCliente)
            {
                new_x = form.Location.X;
                new_y = form.Location.Y;
            }
            else if (IsFullScreenMode())
            {
                new_x = new_y = 0;
            }
            else if (form.StartPosition.Equals(FormStartPosition.CenterScreen))
            {
                new_x = (int)(form.DesktopLocation.X + ((800.0 - width) / 2));
                new_y = (int)(form.DesktopLocation.Y + ((600.0 - height) / 2));
            }
            else if (form.StartPosition.Equals(FormStartPosition.Manual))
            {
                new_x = (int)(form.Location.X * (width / 800.0));
                new_y = (int)(form.Location.Y * (height / 600.0));
            }


            form.Size = new Size(new_width, new_height);
            form.DesktopLocation = new Point(new_x, new_y);
        }

        /// <summary>
        /// Funzione che mi ridtende la grafica di un form
        /// </summary>
        /// <param name="form"></param>
        public void ResizeForm(Form form)
        {
            // Scales a form from its current size rather than from a fixed base. In a landscape
            // target, each side of an ordinary form is multiplied by the border-adjusted ratio;
            // for example a 650x502 form at 1024x768 becomes 832x642. Otherwise the current height
            // drives the new width and the current width drives the new height, which transposes
            // the form. frmMainSe and frmStampe take the target size directly.
            int WIDTH_FORM = 140;
            int HEIGTH_FORM = 85;

            int new_width;
            int new_height;

            int tmp = 0;

            if (form.Name != "frmMainSe" && form.Name != "frmStampe")
            {
                if (width > height)
                {
                    // se la form ha dimensioni superiori al formato 4:3 faccio scambio di dimensioni in modo tale da calcolare la larghezza con dim piu lunga
                    if (width < height)
                    {
                        tmp = width;
                        width = height;
                        height = tmp;
                    }
                    new_width = (int)(form.Size.Width * ((width - WIDTH_FORM * ResizeFactor) / (800.0 - WIDTH_FORM)));
                    new_height = (int)(form.Size.Height * ((height - HEIGTH_FORM * ResizeFactor) / (600.0 - HEIGTH_FORM)));
                }
                else
                {
                    WIDTH_FORM = 140;
                    HEIGTH_FORM = 85;
                    // se le dimensioni della form sono orientate orizzontalmente vanno ripristinate a quelle precedenti
                    if (frmMainSe.orientation != "portrait" && width < height)
                    {
                        // When the orientation flag is not "portrait", the stored size is swapped
                        // back to landscape before the transposed formula below uses it. This
                        // change persists in the instance.
                        tmp = width;
                        width = height;
                        height = tmp;
                    }
                    // Example in portrait at 768x1024 (factor 0.96) for a 650x502 form: width
                    // 502*(768-134.4)/515 = 617 and height 650*(1024-81.6)/660 = 928.
                    new_width = (int)(form.Size.Height * ((width - WIDTH_FORM * ResizeFactor) / (600.0 - HEIGTH_FORM)));
                    new_height = (int)(form.Size.Width * ((height - HEIGTH_FORM * ResizeFactor) / (800.0 - WIDTH_FORM)));
                }
            }
            else
            {
                new_width = width;
                new_height = height;
            }

            // Same placement chain as the other two ResizeForm methods, evaluated against the
            // stored size after any swap above.
            int new_x=0;
            int new_y=0;
            if (form is frmAperturaIntervento || form is frmNuovoCliente)
            {
                new_x = form.Location.X;
                new_y = form.Location.Y;
            }
            else if (IsFullScreenMode())
            {
                new_x = new_y = 0;
            }
            else if (form.StartPosition.Equals(FormStartPosition.CenterScreen))
            {
                new_x = (int)(form.DesktopLocation.X + ((800.0 - width) / 2));
                new_y = (int)(form.DesktopLocation.Y + ((600.0 - height) / 2));
            }
            else if (form.StartPosition.Equals(FormStartPosition.Manual))
            {
                new_x = (int)(form.Location.X * (width / 800.0));
                new_y = (int)(form.Location.Y * (height / 600.0));
            }


            form.Size = new Size(new_width, new_height);
            form.DesktopLocation = new Point(new_x, new_y);
        }
        public void ResizeAllComponents(Form form)
        {
            // Scales the form's whole control tree from the 800x600 reference to the target size
            // with ResizeAllZenlenor. It passes the width of panelLeft so that horizontal factors
            // leave that strip out.
            int width_panelLeft = 0;
            try
            {
                // When there is no panelLeft, the indexer returns null and the catch reserves no
                // strip, so the horizontal factor uses the whole width.
                width_panelLeft = form.Controls["panelLeft"].Width;
            }
            catch { width_panelLeft = 0; }

            ResizeAllZenlenor(form.Controls, new SizeF(width, height), new SizeF(width_original, height_original), width_panelLeft);
        }

        /// <summary>
        /// User controls go through the older ResizeAll walk, which has no left-strip handling.
        /// </summary>
        public void ResizeAllComponents(UserControl uc)
        {
            ResizeAll(uc.Controls, new SizeF(width, height), new SizeF(width_original, height_original));
        }

        /// <summary>
        /// Ridimensiona le bitmap all'interno di execStartUp
        /// </summary>
        /// <param name="imgList"></param>
        /// <returns></returns>
        public ImageList ResizeImageList(ImageList imgList)
        {
            // Builds a new list instead of changing the given one. Each image is scaled by
            // ResizeFactor, copied into a fresh Bitmap with the list's transparent color, and the
            // intermediate bitmap is disposed. A null list returns null.
            if (imgList != null)
            {
                ImageList listTemp = new ImageList();
                SizeF newSize = new SizeF(width, height);
                SizeF oldSize = new SizeF(width_original, height_original);
                foreach (Image img in imgList.Images)
                {
                    Image new_image = ResizeImage(img);
                    // The copy means the list holds its own bitmap, so disposing new_image right
                    // after does not affect what was added.
                    listTemp.Images.Add(new Bitmap(new_image), imgList.TransparentColor);
                    new_image.Dispose();
                }

                // The list's ImageSize uses separate axis ratios while the images used the single
                // ResizeFactor. Example at 1280x1024 for 16x16: ImageSize becomes 25x27, the
                // bitmaps 25x25.
                int new_width = (int)(imgList.ImageSize.Width * (newSize.Width / width_original));
                int new_height = (int)(imgList.ImageSize.Height * (newSize.Height / height_original));
                listTemp.ImageSize = new Size(new_width, new_height);


                return listTemp;
            }
            return null;
        }

        /// <summary>
        /// Scales a size by independent axis ratios against 800x600, truncating toward zero.
        /// Example: 100x50 at 1280x1024 becomes 160x85.
        /// </summary>
        public Size ResizeSize(Size size)
        {
            SizeF newSize = new SizeF(width, height);
            SizeF olsSize = new SizeF(width_original, height_original);

            int new_width = (int)(size.Width * (newSize.Width / width_original));
            int new_height = (int)(size.Height * (newSize.Height / height_original));

            return new System.Drawing.Size(new_width, new_height);
        }


        #endregion

        #region Esterne

        /// <summary>
        /// Returns the integer value of the named attribute on the current element, or DEFAULT_REs
        /// when that attribute is absent or its text is not a valid Int32. The first parsable match
        /// is returned at once. The reader is left on an attribute, which the caller undoes with
        /// MoveToElement.
        /// </summary>
        private int GetDimension(XmlTextReader xmlTener, string name, int DEFAULT_REs)
        {
            int i = 0;
            bool flag = false;
            int RES = 0;
            while ((!flag) && (i < xmlTener.AttributeCount))
            {
                xmlTener.MoveToAttribute(i);
                if (xmlTener.Name == name)
                {
                    try
                    {
                        RES = Convert.ToInt32(xmlTener.Value);
                        return RES;
                    }
                    catch
                    {
                        // A bad value does not stop the scan. Because flag is never set, the
                        // method returns the default below unless a later attribute with the same
                        // name parses.
                        RES = DEFAULT_REs;
                    }
                }
                i++;
            }
            if (!flag)
                RES = DEFAULT_REs;
            return RES;

        }
        #region METODI MODIFICATI PER IL RIDIMENSIONAMENTO

        /// <summary>
        /// Scales one control from oldSize to newSize and returns its new size, which callers use
        /// as the reference for its children. With a left strip, the horizontal factor is computed
        /// on the width outside the strip: at 1024 wide, an 800 reference and a 140 strip, it is
        /// 884/660 ≈ 1.339, against a vertical 768/600 = 1.28. Without stretch, both factors become
        /// the smaller one (1.28 here), keeping proportions.
        /// </summary>
        private SizeF ResizeSingleComponentZenlenor(Control widget_com, SizeF newSize, SizeF oldSize, bool strech, int width_panelLeft)
        {
            int new_width, new_heigth, new_x, new_y;
            float factor_width;
            if (width_panelLeft > 0)
                factor_width = (newSize.Width - width_panelLeft) / (oldSize.Width - width_panelLeft);
            else
                factor_width = newSize.Width / oldSize.Width;
            float factor_height = newSize.Height / oldSize.Height;

            //Se factor_width e factor_height sono diversi, vado con quello meno invasivo
            if (factor_width != factor_height)
            {
                if (!strech)
                {
                    factor_width = (float)Math.Min(factor_width, factor_height);
                    factor_height = factor_width;
                }
            }

            // The font always follows the plain height ratio, whatever the stretch and strip
            // settings. Example: a 9 pt font at 768/600 becomes 11.52 pt.
            widget_com.Font = new Font(widget_com.Font.Name, widget_com.Font.SizeInPoints * (float)(newSize.Height / oldSize.Height), widget_com.Font.Style);
            new_width = (int)(widget_com.Size.Width * factor_width);
            new_heigth = (int)(widget_com.Size.Height * factor_height);

            new_x = (int)(widget_com.Location.X * factor_width);
            new_y = (int)(widget_com.Location.Y * factor_height);

            // Panels are pinned to start just right of the left strip instead of being moved by
            // the factor. Panels whose name contains Title keep the scaled position. Only the
            // exact type name Panel matches here, not CMPanell.
            if (width_panelLeft > 0 && widget_com.GetType().Name == "Panel" && !widget_com.Name.Contains("Title"))
                new_x = width_panelLeft;

            widget_com.Size = new Size(new_width, new_heigth);
            widget_com.Location = new Point(new_x, new_y);

            return new SizeF(new_width, new_heigth);
        }

        /// <summary>
        /// Returns a new bitmap scaled from oldSize to newSize, or null for a null image, so
        /// callers may pass optional images straight through. Example, 800x600 to 600x800: the
        /// factors are 0.75 and 1.333. Without stretch, both become 0.75. With stretch, the width
        /// factor below 1 is replaced by the height factor, so the image grows by 1.333 on both
        /// axes.
        /// </summary>
        public static Image ResizeImageZenlenor(Image img, SizeF newSize, SizeF oldSize, bool strech, int width_panelLeft)
        {
            if (img == null)
                return null;

            float factor_width = newSize.Width / oldSize.Width;

            float factor_height = newSize.Height / oldSize.Height;
            // se i fattori di conversione sono diversi -> manteniamo le proporzioni
            if (factor_width != factor_height)
            {
                if (!strech)
                {
                    factor_width = Math.Min(factor_width, factor_height);
                    factor_height = factor_width;
                }
            }

            Bitmap bmap = new Bitmap(img);
            if (factor_width < 1)
                factor_width = factor_height;
            bmap = new Bitmap(img, new Size((int)(img.Size.Width * factor_width), (int)(img.Size.Height * factor_height)));
            return bmap;
        }

        /// <summary>
        /// Main form walk used by ResizeAllComponents and ResizeLeftPart. For each direct child it
        /// picks a rule from the exact runtime type name and, for panels and buttons, from the
        /// control's Name. Most branches scale against the form-level newSize/oldSize, while
        /// generic panels recurse with their own before and after sizes. Named panels (panelTop,
        /// panelTopMatrix, panelTopStampe, panelBottom, panelWeb, panelLeft) get custom placement
        /// of their known children instead of a plain recursive scale.
        /// </summary>
        private void ResizeAllZenlenor(Control.ControlCollection controls, SizeF newSize, SizeF oldSize, int width_panelLeft)
        {
            // The try wraps the whole loop. The first exception, for example from a named sibling
            // lookup that returns null, ends processing of every remaining control in this
            // collection, and no error reaches the caller.
            try
            {
                foreach (object obj in controls)
                {
                    Type t = obj.GetType();

                    switch (t.Name)
                    {
                        // Text-bearing controls use the ratio-based helper, whose font rule
                        // follows ResizeFactor rather than the plain height ratio.
                        case "ComboBox":
                        case "CMText":
                        case "TextBox":
                        case "Label":
                        case "CMLabel":
                            Control widget_label = (Control)obj;
                            SizeF oldSize_label = new SizeF(widget_label.Size.Width, widget_label.Size.Height);
                            ResizeSingleComponent(widget_label, newSize, oldSize);
                            break;
                        // Group boxes are scaled against the form ratio. Their children are then
                        // handed to the older ResizeAll walk with the same form-level sizes, not
                        // the group's own.
                        case "CMGroup":
                        case "GroupBox":
                            Control widget_group = (Control)obj;
                            SizeF oldSize_group = new SizeF(widget_group.Size.Width, widget_group.Size.Height);
                            switch (widget_group.Name)
                            {
                                case "groupBox1Veicoli":
                                    oldSize_group = new SizeF(632, 88);
                                    ResizeSingleComponent(widget_group, newSize, oldSize);
                                    break;
                                case "groupBox2Veicoli":
                                    oldSize_group = new SizeF(632, 360);
                                    ResizeSingleComponent(widget_group, newSize, oldSize);
                                    break;
                                default:


                                    ResizeSingleComponent(widget_group, newSize, oldSize);
                                    break;
                            }
                            ResizeAll(((GroupBox)obj).Controls, newSize, oldSize);


                            break;
                        // The tab control is scaled by the border-adjusted factors. Its pages are
                        // then scaled relative to the tab control's own growth, from its old size
                        // to the returned new size.
                        case "TabControl":
                            Control widget_tabcontrol = (Control)obj;
                            SizeF oldSize_tabcontrol = new SizeF(widget_tabcontrol.Size.Width,

                            widget_tabcontrol.Size.Height);
                            SizeF new_size = ResizeSingleComponent(widget_tabcontrol, FactorHorizontal, FactorVertical);
                            ResizeAll(((TabControl)obj).Controls, new_size, oldSize_tabcontrol);
                            break;
                        case "Panel":
                        case "CMPanell":

                            Control widget_panel = (Control)obj;
                            SizeF oldSize_panel;

                            // panelLeft is not handled in this branch; the else branch further
                            // down deals with it.
                            if (widget_panel.Name != "panelLeft")
                            {
                                switch (widget_panel.Name)
                                {
                                    // The web panel is scaled without stretch and with no strip.
                                    // In portrait, its height is then reset below.
                                    case "panelWeb":
                                        //Gestione passaggio parole                                    
                                        Size oldSize_panelWeb = widget_panel.Size;
                                        ResizeSingleComponentZenlenor(widget_panel, newSize, oldSize, false, 0);
                                        if (frmMainSe.orientation == "portrait")
                                        {
                                            // Fills the target height under the sibling
                                            // panelTopStampe with a 5 pixel gap. Example: a target
                                            // of 1024 and a 60 high top panel give 1024 - 65 =
                                            // 959.
                                            int new_height = height - (widget_panel.Parent.Controls["panelTopStampe"].Size.Height + 5);
                                            widget_panel.Size = new Size(widget_panel.Size.Width, new_height);
                                        }
                                        break;

                                    // After the panel is scaled, its buttons are right-aligned 5
                                    // pixels from the panel's right edge at their current y.
                                    // lblTitolo is moved to the bottom-right corner and set to
                                    // size itself. The children's own sizes are not scaled.
                                    case "panelTopMatrix":
                                        oldSize_panel = new SizeF(widget_panel.Size.Width, widget_panel.Size.Height);
                                        ResizeSingleComponentZenlenor(widget_panel, newSize, oldSize, false, 0);
                                        for (int i = 0; i < ((Panel)(widget_panel)).Controls.Count; i++)
                                        {
                                            Control internal_widget = ((Panel)(widget_panel)).Controls[i];
                                            switch (internal_widget.GetType().Name.ToLower())
                                            {
                                                case "cmbutton":
                                                case "button":
                                                    //Gestione rimodulazione button logo
                                                    int new_x = ((Panel)(widget_panel)).Size.Width - internal_widget.Size.Width - 5;
                                                    int new_y = internal_widget.Location.Y;
                                                    internal_widget.Location = new Point(new_x, new_y);
                                                    break;
                                                case "label":
                                                case "CMLabel":

                                                    //Gestione rimodulazione lblTitolo
                                                    if (internal_widget.Name == "lblTitolo")
                                                    {
                                                        new_x = ((Panel)(widget_panel)).Size.Width - internal_widget.Size.Width - 5;
                                                        new_y = ((Panel)(widget_panel)).Size.Height - internal_widget.Size.Height;

                                                        internal_widget.Location = new Point(new_x, new_y);
                                                        ((Label)internal_widget).AutoSize = true;

                                                    }
                                                    break;
                                            }
                                        }
                                        break;

                                    // Scales the panel, then handles each child. Buttons are
                                    // scaled and get a resized image; labels have their font
                                    // multiplied by ResizeFactor and size themselves. Every other
                                    // child type is left as it is.
                                    case "panelTopStampe":
                                        oldSize_panel = new SizeF(widget_panel.Size.Width, widget_panel.Size.Height);
                                        ResizeSingleComponentZenlenor(widget_panel, newSize, oldSize, false, 0);
                                        for (int i = 0; i < ((Panel)(widget_panel)).Controls.Count; i++)
                                        {
                                            Control internal_widget = ((Panel)(widget_panel)).Controls[i];
                                            oldSize_panel = new SizeF(internal_widget.Size.Width, internal_widget.Size.Height);
                                            int new_x;
                                            int new_y;

                                            switch (internal_widget.GetType().Name.ToLower())
                                            {
                                                case "cmbutton":
                                                case "button":
                                                    ResizeSingleComponentZenlenor(internal_widget, newSize, oldSize, false, 0);
                                                    Image img = ((Button)(internal_widget)).Image;
                                                    if (img != null)
                                                        ((Button)(internal_widget)).Image = ResizeImage(img);
                                                    // continue skips the positioning switch below.
                                                    // Buttons keep the location
                                                    // ResizeSingleComponentZenlenor gave them.
                                                    continue;
                                                case "cmlabel":
                                                case "label":
                                                    float FontSize = internal_widget.Font.SizeInPoints * (float)ResizeFactor;
                                                    ((Label)internal_widget).Font = new Font(((Label)internal_widget).Font.Name, FontSize, ((Label)internal_widget).Font.Style);
                                                    ((Label)internal_widget).AutoEllipsis = true;
                                                    ((Label)internal_widget).AutoSize = true;
                                                    // In portrait, only lblOperatore is moved, its y
                                                    // scaled by ResizeFactor, and the landscape
                                                    // positioning below is skipped for every label.
                                                    if (width < height)
                                                    {
                                                        switch (internal_widget.Name)
                                                        {
                                                            case "lblOperatore":
                                                                float new_y_label = (internal_widget.Location.Y * (float)ResizeFactor);
                                                                internal_widget.Location = new Point(internal_widget.Location.X, System.Convert.ToInt32(new_y_label));
                                                                break;
                                                        }
                                                        continue;
                                                    }
                                                    break;
                                                default:
                                                    continue;
                                            }
                                            // Landscape positioning: label 1 goes to the top-left
                                            // corner, while lblOperatore and label2 sit 5 pixels
                                            // above the panel's bottom edge. Example: a panel 80
                                            // high and a label 20 high give y = 80 - 5 - 20 = 55.
                                            switch (internal_widget.Name)
                                            {
                                                case "label 1":
                                                    internal_widget.Location = new Point(2, 2);
                                                    break;

                                                case "lblOperatore":
                                                    new_y = ((Panel)(widget_panel)).Size.Height - 5 - internal_widget.Size.Height;
                                                    // The x offset is added to the label's current x, so
                                                    // each call moves it another 15 pixels to the right.
                                                    new_x = internal_widget.Location.X + 15;
                                                    internal_widget.Location = new Point(new_x, new_y);
                                                    break;

                                                case "label2":
                                                    new_y = ((Panel)(widget_panel)).Size.Height - 5 - internal_widget.Size.Height;
                                                    new_x = 5;
                                                    internal_widget.Location = new Point(new_x, new_y);
                                                    break;

                                                default:
                                                    break;
                                            }
                                        }
                                        break;

                                    // Labels take the panel's own font size. The panel itself is
                                    // scaled and moved only when its AccessibleName contains
                                    // "matrix" in any letter case. It is then placed directly
                                    // under the sibling label7, at label7's x; otherwise it keeps
                                    // its size and position.
                                    case "panelBottom":
                                        //Gestione passaggio parole
                                        for (int i = 0; i < ((Panel)(widget_panel)).Controls.Count; i++)
                                        {
                                            Control internal_widget = ((Panel)(widget_panel)).Controls[i];
                                            oldSize_panel = new SizeF(internal_widget.Size.Width, internal_widget.Size.Height);
                                            switch ((internal_widget.GetType().Name).ToLower())
                                            {
                                                case "CMLabel":
                                                case "label":
                                                    float FontSize = widget_panel.Font.SizeInPoints;
                                                    ((Label)internal_widget).Font = new Font(((Label)internal_widget).Font.Name, FontSize, ((Label)internal_widget).Font.Style);
                                                    ((Label)internal_widget).AutoEllipsis = true;
                                                    break;
                                            }
                                        }

                                        if (widget_panel.AccessibleName != null && widget_panel.AccessibleName.ToLower().Contains("matrix".ToLower()))//solo per le matrix, se è una scheda stampe le immagini rimangono nella loro dimensione
                                        {
                                            ResizeSingleComponentZenlenor(widget_panel, newSize, oldSize, false, width_panelLeft);
                                            // Example: label7 at y 400 and 24 high puts the panel
                                            // at y 424.
                                            int new_y = widget_panel.Parent.Controls["label7"].Location.Y + widget_panel.Parent.Controls["label7"].Size.Height;
                                            int new_x = widget_panel.Parent.Controls["label7"].Location.X;
                                            widget_panel.Location = new Point(new_x, new_y);
                                        }
                                        break;

                                    // The panel is scaled with the left strip; since its name
                                    // lacks Title, its x is pinned to the strip width. Its buttons
                                    // are then scaled together with their images, and the named
                                    // labels are moved or get larger fonts. Labels are not
                                    // resized, and no other child is touched.
                                    case "panelTop":
                                        SizeF oldSize_panelTop = new SizeF(widget_panel.Size.Width, widget_panel.Size.Height);
                                        SizeF new_size_panelTop = ResizeSingleComponentZenlenor(widget_panel, newSize, oldSize, false, width_panelLeft);

                                        for (int i = 0; i < ((Panel)(widget_panel)).Controls.Count; i++)
                                        {
                                            Control internal_widget = ((Panel)(widget_panel)).Controls[i];
                                            SizeF oldSize_internal = new SizeF(internal_widget.Size.Width, internal_widget.Size.Height);

                                            switch ((internal_widget.GetType().Name).ToLower())
                                            {
                                                case "cmbutton":
                                                case "button":
                                                    ResizeSingleComponentZenlenor(internal_widget, newSize, oldSize, false, 0);
                                                    Image img = ((Button)(internal_widget)).Image;
                                                    if (img != null)
                                                        ((Button)(internal_widget)).Image = ResizeImage(img);
                                                    break;

                                                case "cmlabel":
                                                case "label":
                                                    if (internal_widget.Name == "label1")
                                                    {
                                                        float FontSize = internal_widget.Font.SizeInPoints;
                                                        ((Label)internal_widget).Font = new Font(((Label)internal_widget).Font.Name, FontSize, ((Label)internal_widget).Font.Style);
                                                        ((Label)internal_widget).AutoSize = true;
                                                    }
                                                    if (internal_widget.Name == "lblTitolo")
                                                    {
                                                        // lblTitolo's x becomes label1's width plus its own
                                                        // width, reading label1's size as it stands at this
                                                        // point of the loop.
                                                        int new_x = ((Panel)(widget_panel)).Controls["label1"].Size.Width + internal_widget.Size.Width;
                                                        int new_y = internal_widget.Location.Y;
                                                        internal_widget.Location = new Point(new_x, new_y);

                                                        float FontSize = internal_widget.Font.SizeInPoints;
                                                        ((Label)internal_widget).AutoSize = false;
                                                        ((Label)internal_widget).AutoEllipsis = true;

                                                    }
                                                    if (internal_widget.Name == "lblRSubTitolo")
                                                    {
                                                        // lblRSubTitolo is right-aligned against button2
                                                        // with a 5 pixel gap and moved 5 pixels down. Both
                                                        // name lookups must find a control, otherwise the
                                                        // enclosing catch ends the walk. Each call adds
                                                        // another 5 to its y.
                                                        int new_x = widget_panel.Size.Width - widget_panel.Controls["button2"].Size.Width - internal_widget.Size.Width - 5;
                                                        int new_y = internal_widget.Location.Y + 5;
                                                        internal_widget.Location = new Point(new_x, new_y);

                                                        float FontSize = internal_widget.Font.SizeInPoints * (float)ResizeFactor;
                                                        ((Label)internal_widget).Font = new Font(((Label)internal_widget).Font.Name, FontSize, ((Label)internal_widget).Font.Style);
                                                        ((Label)internal_widget).AutoEllipsis = true;
                                                    }
                                                    if (internal_widget.Name == "lblSubTitolo")
                                                    {
                                                        int new_x = widget_panel.Size.Width - internal_widget.Size.Width - 5;
                                                        int new_y = internal_widget.Location.Y + 5;
                                                        internal_widget.Location = new Point(new_x, new_y);

                                                        float FontSize = internal_widget.Font.SizeInPoints * (float)ResizeFactor;
                                                        ((Label)internal_widget).Font = new Font(((Label)internal_widget).Font.Name, FontSize, ((Label)internal_widget).Font.Style);
                                                        ((Label)internal_widget).AutoEllipsis = true;
                                                    }

                                                    // Plate and customer labels keep their position and
                                                    // only have the font multiplied by ResizeFactor; for
                                                    // example, 10 pt at 1.28 becomes 12.8 pt.
                                                    if (internal_widget.Name == "labelTarga" || internal_widget.Name == "lblTarga" ||
                                                        internal_widget.Name == "labelCliente" || internal_widget.Name == "lblCliente")
                                                    {
                                                        float FontSize = internal_widget.Font.SizeInPoints * (float)ResizeFactor;
                                                        ((Label)internal_widget).Font = new Font(((Label)internal_widget).Font.Name, FontSize, ((Label)internal_widget).Font.Style);
                                                        ((Label)internal_widget).AutoEllipsis = true;
                                                    }
                                                    break;
                                            }
                                        }
                                        break;
                                    // Any other panel is stretched on both axes, with the left
                                    // strip taken into account. Its children are then scaled
                                    // against the panel's own old and new size, so they follow the
                                    // panel rather than the form.
                                    default:
                                        oldSize_panel = new SizeF(widget_panel.Size.Width, widget_panel.Size.Height);
                                        new_size = ResizeSingleComponentZenlenor(widget_panel, newSize, oldSize, true, width_panelLeft);
                                        ResizeAllZenlenor(((Panel)obj).Controls, new_size, oldSize_panel, width_panelLeft);
                                        break;

                                }
                            }
                            else
                            {
                                // The left strip is scaled by the form ratio. Each direct child is
                                // then handled here instead of through recursion.
                                oldSize_panel = new SizeF(widget_panel.Size.Width, widget_panel.Size.Height);
                                ResizeSingleComponent(widget_panel, newSize, oldSize);

                                for (int i = 0; i < ((Panel)widget_panel).Controls.Count; i++)
                                {
                                    Control internal_widget = ((Panel)widget_panel).Controls[i];
                                    // panelTitle and panelLogoStampe, and their direct children,
                                    // are scaled by the form ratio without stretch. Deeper levels
                                    // are not visited.
                                    if (internal_widget.Name == "panelTitle" || internal_widget.Name == "panelLogoStampe")
                                    {
                                        oldSize_panel = new SizeF(internal_widget.Size.Width, internal_widget.Size.Height);
                                        ResizeSingleComponentZenlenor(internal_widget, newSize, oldSize, false, 0);
                                        for (int j = 0; j < ((Panel)internal_widget).Controls.Count; j++)
                                        {
                                            Control interInternal_widget = ((Panel)internal_widget).Controls[j];
                                            oldSize_panel = new SizeF(interInternal_widget.Size.Width, interInternal_widget.Size.Height);
                                            ResizeSingleComponentZenlenor(interInternal_widget, newSize, oldSize, false, 0);
                                        }
                                    }
                                    else
                                    {
                                        switch (internal_widget.GetType().Name)
                                        {
                                            case "CMButton":
                                            case "Button":
                                                // A null image stays null, because
                                                // ResizeImageZenlenor returns null for it.
                                                Image img_button = ((Button)internal_widget).Image;
                                                ((Button)internal_widget).Image = ResizeImageZenlenor(img_button, newSize, oldSize, false, 0);
                                                // btnNew is stacked directly under btnProve with the
                                                // same size. The generic scale at the end of this
                                                // branch then multiplies that position and size
                                                // again.
                                                if (internal_widget.Name == "btnNew")
                                                {
                                                    Control btnProve = internal_widget.Parent.Controls["btnProve"];
                                                    internal_widget.Location = new Point(btnProve.Location.X, btnProve.Location.Y + btnProve.Size.Height);
                                                    internal_widget.Size = btnProve.Size;
                                                }
                                                // The font becomes ResizeFactor times the original,
                                                // then is reduced by the short side over the long
                                                // side. At 1024x768, 10 pt becomes 12.8 and then 9.6
                                                // pt. In portrait at 768x1024 it becomes 9.6 and
                                                // then 7.2 pt. In landscape at exactly factor 1, no
                                                // side ratio is applied.
                                                float fontSize_button = internal_widget.Font.SizeInPoints * (float)ResizeFactor;
                                                if (width < height)
                                                    fontSize_button = (float)((double)fontSize_button * width / height);
                                                else if (ResizeFactor != 1)
                                                    fontSize_button = (float)((double)fontSize_button * height / width);
                                                ((Button)internal_widget).Font = new Font(((Button)internal_widget).Font.Name, fontSize_button, ((Button)internal_widget).Font.Style);
                                                ((Button)internal_widget).AutoEllipsis = true;
                                                break;
                                            case "CMLabel":
                                            case "Label":
                                                // lblDateTime is placed at btnProve's x and flush
                                                // with the bottom of its parent.
                                                if (internal_widget.Name == "lblDateTime")
                                                {
                                                    internal_widget.Location = new Point(internal_widget.Parent.Controls["btnProve"].Location.X, internal_widget.Parent.Size.Height - internal_widget.Size.Height);
                                                }
                                                float fontSize_label = internal_widget.Font.SizeInPoints * (float)ResizeFactor;
                                                if (width < height)
                                                    fontSize_label = (float)((double)fontSize_label * width / height);
                                                else if (ResizeFactor != 1)
                                                    fontSize_label = (float)((double)fontSize_label * height / width);
                                                ((Label)internal_widget).Font = new Font(((Label)internal_widget).Font.Name, fontSize_label, ((Label)internal_widget).Font.Style);
                                                ((Label)internal_widget).AutoEllipsis = true;
                                                break;
                                            case "ListBox":
                                                float oldSize_b = internal_widget.Font.SizeInPoints * (float)ResizeFactor;
                                                if (width < height)
                                                    oldSize_b = (float)((double)oldSize_b * width / height);
                                                else if (ResizeFactor != 1)
                                                    oldSize_b = (float)((double)oldSize_b * height / width);
                                                ((ListBox)internal_widget).Font = new Font(((ListBox)internal_widget).Font.Name, oldSize_b, ((ListBox)internal_widget).Font.Style);
                                                break;
                                        }
                                        // Every child that is not one of the title panels,
                                        // whatever its type, is finally scaled by the form ratio
                                        // without stretch, after the font changes above.
                                        oldSize_panel = new SizeF(internal_widget.Size.Width, internal_widget.Size.Height);
                                        ResizeSingleComponentZenlenor(internal_widget, newSize, oldSize, false, 0);
                                    }

                                }
                            }
                            break;
                        case "CMButton":
                        case "Button":
                        case "BtnExt":
                            Button button1 = (Button)obj;


                            if (button1.Name != "button2" || button1.Name != "btnExit")
                            {
                                // These named buttons, and the one whose AccessibleName marks the
                                // vehicle print preview, use the ratio-based helper. All other
                                // buttons get a stretched image and stretched bounds that respect
                                // the left strip.
                                if (button1.Name == "btnImposta" ||
                                    button1.Name == "btnConferma" ||
                                    button1.Name == "btnRiepilogo" ||
                                    button1.AccessibleName == "Print preview info veicolo")
                                                                                            //Questi bottoni ho messo ridimensionamento critero minimo 
                                {
                                    Control widget_button2 = (Control)obj;
                                    ResizeSingleComponent(widget_button2, newSize, oldSize);

                                }
                                else
                                {
                                    if (button1.Image != null)
                                    {
                                        button1.Image = ResizeImageZenlenor(button1.Image, newSize, oldSize, true, width_panelLeft);
                                    }

                                    Control widget_button = (Control)obj;
                                    ResizeSingleComponentZenlenor(widget_button, newSize, oldSize, true, width_panelLeft);
                                }
                            }




                            break;
                        // Only the background image is rescaled here; the Image property keeps its
                        // original bitmap.
                        case "PictureBox":
                            PictureBox pic = (PictureBox)obj;
                            if (pic.BackgroundImage != null)
                            {
                                pic.BackgroundImage = ResizeImageZenlenor(pic.BackgroundImage, newSize, oldSize, true, width_panelLeft);
                            }
                            Control widget_pic = (Control)obj;
                            ResizeSingleComponentZenlenor(widget_pic, newSize, oldSize, true, width_panelLeft);
                            break;
                        // The MDI client area is skipped; continue moves straight to the next
                        // control.
                        case "MdiClient":
                            continue;
                        default:
                            ResizeSingleComponentZenlenor((Control)obj, newSize, oldSize, true, width_panelLeft);
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Older recursive walk used for user controls and group box contents. Containers pass
        /// their own before and after sizes to their children. Leaf controls are scaled either by
        /// the given newSize/oldSize ratio or by the border-adjusted FactorHorizontal and
        /// FactorVertical, depending on type and Name. There is no catch here, so an exception
        /// propagates to the caller; when the caller is ResizeAllZenlenor, its catch absorbs it.
        /// </summary>
        private void ResizeAll(Control.ControlCollection controls, SizeF newSize, SizeF oldSize)
        {


            foreach (object obj in controls)
            {
                Type t = obj.GetType();

                switch (t.Name)
                {
                    case "CMGroup":
                    case "GroupBox":
                        Control widget_group = (Control)obj;
                        SizeF old_group = new SizeF(widget_group.Size.Width, widget_group.Size.Height);
                        // The group box is scaled by the factors, but its children still get the
                        // caller's newSize/oldSize rather than the group's own growth.
                        SizeF newSize_group = ResizeSingleComponent(widget_group, FactorHorizontal, FactorVertical);
                        ResizeAll(((GroupBox)obj).Controls, newSize, oldSize);
                        break;
                    case "TabControl":

                        Control widget_tabControl = (Control)obj;

                        SizeF oldSize_tabControl = new SizeF(widget_tabControl.Size.Width, widget_tabControl.Size.Height);

                        SizeF new_size = ResizeSingleComponent(widget_tabControl, FactorHorizontal, FactorVertical);
                        ResizeAll(((TabControl)obj).Controls, new_size, oldSize_tabControl);
                        break;
                    // Tab pages, like tab controls, pass their own before and after sizes to their
                    // children.
                    case "TabPage":
                        Control widget_tabPage = (Control)obj;

                        SizeF oldSize_tabPage = new SizeF(widget_tabPage.Size.Width, widget_tabPage.Size.Height);

                        SizeF new_size2 = ResizeSingleComponent(widget_tabPage, FactorHorizontal, FactorVertical);
                        ResizeAll(((TabPage)obj).Controls, new_size2, oldSize_tabPage);
                        break;
                    case "Panel":
                    case "CMPanell":
                        Control widget_panel = (Control)obj;

                        switch (widget_panel.Name)
                        {
                            case "panelLeftStampe":
                                SizeF oldSize_panel = new SizeF(widget_panel.Size.Width, widget_panel.Size.Height);
                                new_size = ResizeSingleComponent(widget_panel, newSize, oldSize);
                                ResizeAll(((Panel)obj).Controls, new_size, oldSize_panel);
                                break;
                            case "panelLogoStampe":
                                oldSize_panel = new SizeF(widget_panel.Size.Width, widget_panel.Size.Height);
                                // These named panels use ResizeFactor horizontally and
                                // FactorVertical vertically. Example at 1280x1024: 1.6 across and
                                // about 1.727 down.
                                new_size = ResizeSingleComponent(widget_panel, ResizeFactor, FactorVertical);
                                ResizeAll(((Panel)obj).Controls, new_size, oldSize_panel);
                                break;
                            case "panelTopStampe":
                                oldSize_panel = new SizeF(widget_panel.Size.Width, widget_panel.Size.Height);
                                new_size = ResizeSingleComponent(widget_panel, ResizeFactor, FactorVertical);
                                ResizeAll(((Panel)obj).Controls, new_size, oldSize_panel);
                                break;
                            case "panelLeft":
                                oldSize_panel = new SizeF(widget_panel.Size.Width, widget_panel.Size.Height);
                                new_size = ResizeSingleComponent(widget_panel, ResizeFactor, FactorVertical);
                                ResizeAll(((Panel)obj).Controls, new_size, oldSize_panel);
                                break;
                            case "panelTitle":
                            case "panelLogoMatrix":
                            case "panelLeftMatrix":
                                oldSize_panel = new SizeF(widget_panel.Size.Width, widget_panel.Size.Height);
                                new_size = ResizeSingleComponent(widget_panel, newSize, oldSize);
                                ResizeAll(((Panel)obj).Controls, new_size, oldSize_panel);
                                break;
                            case "panel1":
                                oldSize_panel = new SizeF(widget_panel.Size.Width, widget_panel.Size.Height);
                                new_size = ResizeSingleComponent(widget_panel, newSize, oldSize);
                                ResizeAll(((Panel)obj).Controls, new_size, oldSize_panel);
                                break;
                            default:
                                if (widget_panel.AccessibleName == "panelTopStampe")
                                {
                                    oldSize_panel = new SizeF(widget_panel.Size.Width, widget_panel.Size.Height);
                                    new_size = ResizeSingleComponent(widget_panel, newSize, oldSize);
                                    ResizeAll(((Panel)obj).Controls, new_size, oldSize_panel);
                                }
                                else if (widget_panel.AccessibleName == "panelTopMatrix")
                                {
                                    oldSize_panel = new SizeF(widget_panel.Size.Width, widget_panel.Size.Height);
                                    new_size = ResizeSingleComponent(widget_panel, FactorHorizontal, FactorVertical);
                                    ResizeAll(((Panel)obj).Controls, new_size, oldSize_panel);
                                }
                                else
                                {
                                    oldSize_panel = new SizeF(widget_panel.Size.Width, widget_panel.Size.Height);
                                    new_size = ResizeSingleComponent(widget_panel, FactorHorizontal, FactorVertical);
                                    ResizeAll(((Panel)obj).Controls, new_size, oldSize_panel);
                                }
                                break;
                        }
                        break;
                    case "MGrid":
                        Control widget_MGrid = (Control)obj;
                        SizeF oldSize_Mgrid = new SizeF(widget_MGrid.Size.Width, widget_MGrid.Size.Height);
                        // For the vehicle grid, the children's reference is fixed at 626x340
                        // instead of the grid's current size, so they scale by the grid's new size
                        // divided by 626x340.
                        if (widget_MGrid.AccessibleDescription == "VEICOLI")
                        {
                            oldSize_Mgrid = new SizeF(626, 340);
                        }
                        SizeF new_size_MGrid = ResizeSingleComponent(widget_MGrid, FactorHorizontal, FactorVertical);
                        ResizeAll(((MGrid)obj).Controls, new_size_MGrid, oldSize_Mgrid);
                        break;
                    case "DataUC":
                        Control widget_DataUC = (Control)obj;
                        SizeF oldSize_DataUC = new SizeF(widget_DataUC.Size.Width, widget_DataUC.Size.Height);
                        SizeF new_size_DataUC = ResizeSingleComponent(widget_DataUC, FactorHorizontal, FactorVertical);
                        ResizeAll(((DataUC)obj).Controls, new_size_DataUC, oldSize_DataUC);
                        break;
                    // Only the exact type name Button lands here; CMButton and BtnExt fall to the
                    // default branch.
                    case "Button":
                        Button button1 = (Button)obj;
                        if (button1.Image != null)
                        {
                            button1.Image = ResizeImage(button1.Image);
                        }
                        Control widget_button = (Control)obj;
                        string name = widget_button.Name;
                        ResizeSingleComponent(widget_button, newSize, oldSize);

                        // Overload resolution picks the Button version of _checkProprieta, because
                        // button1 is typed as Button.
                        _checkProprieta(button1);

                        break;
                    case "MdiClient":
                        continue;
                    default:

                        Control widget = (Control)obj;
                        Type t1 = widget.GetType();
                        string name_type = t1.Name.ToString().ToLower();
                        switch (widget.Name)
                        {
                            case "ptbForm":
                                SizeF oldSize_ptbForm = new SizeF(widget.Size.Width, widget.Size.Height);
                                SizeF new_size_ptbForm = ResizeSingleComponent(widget, newSize, oldSize);
                                break;
                            case "pictureBox1":
                            case "ptb":
                                SizeF oldSize_ptb = new SizeF(widget.Size.Width, widget.Size.Height);
                                SizeF new_size_ptb = ResizeSingleComponent(widget, newSize, oldSize);
                                break;
                            case "listBoxModello":
                                SizeF oldSize_lbModello = new SizeF(widget.Size.Width, widget.Size.Height);
                                SizeF new_size_lbModello = ResizeSingleComponent(widget, ResizeFactor, FactorVertical);
                                break;
                            case "lblDateTime":
                            case "labelModello":
                                SizeF oldSize_lblDateTime = new SizeF(widget.Size.Width, widget.Size.Height);
                                SizeF new_size_lblDateTime = ResizeSingleComponent(widget, newSize, oldSize);
                                break;
                            case "AxWebBrowser":
                                SizeF oldSize_axWebBrowser = new SizeF(widget.Size.Width, widget.Size.Height);
                                SizeF new_size_axWebBrowser = ResizeSingleComponent(widget, ResizeFactor, FactorVertical);
                                break;
                            default:
                                // A control described as a browser is scaled only when its
                                // AccessibleName is axWebBrowser. It is first reset to 639x513 and
                                // then scaled by the ratio; for example, 800x600 to 1024x768 gives
                                // 817x656. Other browser controls keep their size.
                                if (widget.AccessibleDescription != null && widget.AccessibleDescription.ToLower() == "browser")
                                {

                                    if (widget.AccessibleName == "axWebBrowser")
                                    {
                                        widget.Size = new Size(639, 513);
                                        SizeF old_axWebBrowser = new SizeF(widget.Size.Width, widget.Size.Height);
                                        ResizeSingleComponent(widget, newSize, oldSize);
                                    }
                                }
                                else
                                {
                                    // Every remaining control is scaled by the border-adjusted
                                    // factors, which at 4:3 targets equal ResizeFactor.
                                    ResizeSingleComponent(widget, FactorHorizontal, FactorVertical);
                                }
                                break;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Normalises a Label's text: leading spaces are removed, line feeds dropped, and runs of
        /// spaces collapsed to one, so "  Nuovo   cliente" becomes "Nuovo cliente". The cast throws
        /// InvalidCastException for a control that is not a Label.
        /// </summary>
        private void _checkProprieta(Control widget_com)
        {
            ((Label)widget_com).AutoEllipsis = true;
            ((Label)widget_com).Text = ((Label)widget_com).Text.TrimStart(' ');
            ((Label)widget_com).Text = ((Label)widget_com).Text.Replace("\n", "");

            string total_banner = ((Label)widget_com).Text;
            string[] splitted_banner = total_banner.Split(' ');
            string new_banner = "";
            // Splitting on single spaces leaves an empty entry for each extra space. Skipping
            // those entries and rejoining with one space collapses the runs, and TrimEnd removes
            // the trailing separator.
            for (int i = 0; i < splitted_banner.Length; i++)
            {
                if (splitted_banner[i] != "")
                {
                    new_banner += splitted_banner[i] + " ";
                }

            }
            total_banner = new_banner.TrimEnd(' ');
            ((Label)widget_com).Text = total_banner;
        }

        /// <summary>
        /// Same text clean-up for a Button, which also gets an ellipsis on overflow and its image
        /// placed before the text. Only line feeds are removed; carriage returns stay in the text.
        /// </summary>
        private void _checkProprieta(Button widget_button)
        {
            try
            {
                widget_button.AutoEllipsis = true;
                widget_button.TextImageRelation = TextImageRelation.ImageBeforeText;
                widget_button.Text = widget_button.Text.TrimStart(' ');
                widget_button.Text = widget_button.Text.Replace("\n", "");
                string total_banner = widget_button.Text;
                string[] splitted_banner = total_banner.Split(' ');
                string new_banner = "";
                for (int i = 0; i < splitted_banner.Length; i++)
                {
                    if (splitted_banner[i] != "")
                    {
                        new_banner += splitted_banner[i] + " ";
                    }

                }
                total_banner = new_banner.TrimEnd(' ');
                widget_button.Text = total_banner;
            }
            catch (Exception)
            {
                // Rethrows the same exception, keeping its original stack trace.
                throw;
            }


        }

        /// <summary>
        /// Scales size by the newSize/oldSize ratio on each axis and returns the new size.
        /// Non-buttons move by the same ratio. For buttons (any type name containing Button), the
        /// rule depends on the Name and on whether the top-level form's AccessibleDescription is
        /// frmStampe; most buttons are moved by the border-adjusted factors instead.
        /// </summary>
        private SizeF ResizeSingleComponent(Control widget_com, SizeF newSize, SizeF oldSize)
        {
            int new_width;
            int new_heigth;
            int new_x;
            int new_y;
            float fontFactor;

            new_width = widget_com.Size.Width;
            new_heigth = widget_com.Size.Height;
            new_x = widget_com.Location.X;
            new_y = widget_com.Location.Y;

            fontFactor = 0;

            // Font factor: 90 percent of ResizeFactor when that is at least 1, otherwise 1, and
            // ResizeFactor itself when the target is smaller than the reference. Examples: 1.28
            // gives 1.152, 1.1 gives 1 because 0.99 is below 1, and 0.8 gives 0.8.
            double v = ResizeFactor * 0.9;


            if (v >= 1)
            {
                fontFactor = (float)v;
            }
            else
                fontFactor = 1;

            if (ResizeFactor < 1)
                fontFactor = (float)ResizeFactor;

            widget_com.Font = new Font(widget_com.Font.Name, widget_com.Font.SizeInPoints * fontFactor, widget_com.Font.Style);

            new_heigth = (int)(widget_com.Size.Height * (newSize.Height / oldSize.Height));
            new_width = (int)(widget_com.Size.Width * (newSize.Width / oldSize.Width));

            if (widget_com.GetType().Name.Contains("Button"))
            {
                switch (widget_com.Name)
                {
                    // btnClose2 keeps its location unless its top-level form is frmStampe, in
                    // which case it moves by the ratio.
                    case "btnClose2":
                        if (widget_com.TopLevelControl.AccessibleDescription == "frmStampe")
                        {
                            new_x = (int)(widget_com.Location.X * (newSize.Width / oldSize.Width));
                            new_y = (int)(widget_com.Location.Y * (newSize.Height / oldSize.Height));
                        }

                        if (newSize.Width / oldSize.Width == 1.26875)   //-40
                            new_x -= 40;


                        break;
                    case "btnSave":
                    case "btnAvanzate":
                    case "btnChiudi":
                    case "btnclose":
                        if (widget_com.TopLevelControl.AccessibleDescription == "frmStampe")
                        {
                            new_x = (int)(widget_com.Location.X * (newSize.Width / oldSize.Width));
                            new_y = (int)(widget_com.Location.Y * (newSize.Height / oldSize.Height));
                        }
                        else
                        {
                            new_x = (int)(widget_com.Location.X * FactorHorizontal);
                            new_y = (int)(widget_com.Location.Y * FactorVertical);
                        }
                        break;
                    default:
                        new_x = (int)(widget_com.Location.X * FactorHorizontal);
                        new_y = (int)(widget_com.Location.Y * FactorVertical);
                        break;

                }

            }
            else
            {
                new_x = (int)(widget_com.Location.X * (newSize.Width / oldSize.Width));
                new_y = (int)(widget_com.Location.Y * (newSize.Height / oldSize.Height));
            }

            widget_com.Size = new Size(new_width, new_heigth);
            widget_com.Location = new Point(new_x, new_y);

            // The tab item height follows the newSize/oldSize height ratio.
            if (widget_com is TabControl)
                ((TabControl)widget_com).ItemSize = new Size(((TabControl)widget_com).ItemSize.Width, (int)(((TabControl)widget_com).ItemSize.Height * (newSize.Height / oldSize.Height)));

            return new SizeF(new_width, new_heigth);
        }


        /// <summary>
        /// Same font rule as the ratio overload, but size and location are multiplied directly by
        /// the given factors for every control type. Example: a 200x30 control at (100,50) with
        /// factors 1.6 and 1.727 becomes 320x51 at (160,86).
        /// </summary>
        private SizeF ResizeSingleComponent(Control widget_com, double orizzontalFactor, double verticalFactor)
        {
            int new_width;
            int new_heigth;
            int new_x;
            int new_y;
            float oldSize;

            new_width = widget_com.Size.Width;
            new_heigth = widget_com.Size.Height;
            new_x = widget_com.Location.X;
            new_y = widget_com.Location.Y;

            oldSize = 0;
            double v = ResizeFactor * 0.9;


            if (v >= 1)
            {
                oldSize = (float)v;
            }
            else
                oldSize = 1;

            if (ResizeFactor < 1)
                oldSize = (float)ResizeFactor;

            widget_com.Font = new Font(widget_com.Font.Name, widget_com.Font.SizeInPoints * oldSize, widget_com.Font.Style);

            new_heigth = (int)(widget_com.Size.Height * verticalFactor);
            new_width = (int)(widget_com.Size.Width * orizzontalFactor);
            new_x = (int)(widget_com.Location.X * orizzontalFactor);
            new_y = (int)(widget_com.Location.Y * verticalFactor);

            widget_com.Size = new Size(new_width, new_heigth);
            widget_com.Location = new Point(new_x, new_y);

            // The tab item height is scaled by the vertical factor.
            if (widget_com is TabControl)
                ((TabControl)widget_com).ItemSize = new Size(((TabControl)widget_com).ItemSize.Width, (int)(((TabControl)widget_com).ItemSize.Height * verticalFactor));

            return new SizeF(new_width, new_heigth);
        }
        #endregion
        /// <summary>
        /// Returns a new bitmap with both sides multiplied by ResizeFactor and truncated; for
        /// example, 32x32 at 1.28 becomes 40x40. The input is only read, not disposed, and must not
        /// be null, because its Size is read.
        /// </summary>
        public Image ResizeImage(Image img)
        {
            Bitmap bmap = new Bitmap(img, new Size((int)(img.Size.Width * ResizeFactor), (int)(img.Size.Height * ResizeFactor)));
            return bmap;
        }

        /// <summary>
        /// Width ratio after reserving a 150 pixel strip, itself scaled by ResizeFactor, measured
        /// against the 650 pixels left over from the 800 reference. At 1024x768 it is
        /// (1024-192)/650 = 1.28, equal to ResizeFactor; at 1280x1024 it is 1040/650 = 1.6. The
        /// division is done in double because ResizeFactor is a double.
        /// </summary>
        public double FactorHorizontal
        {
            get
            {
                return (width - 150 * ResizeFactor) / (800 - 150);
            }
        }


        /// <summary>
        /// Same idea with a 95 pixel band. At 1024x768 it is (768-121.6)/505 = 1.28. At 1280x1024
        /// it is (1024-152)/505 ≈ 1.727, larger than ResizeFactor because that target is taller
        /// than 4:3.
        /// </summary>
        public double FactorVertical
        {
            get
            {
                return (height - 95 * ResizeFactor) / (600 - 95);
            }
        }


        /// <summary>
        /// Smaller of the two axis ratios against 800x600, so a uniform scale by it always fits
        /// inside the target. Examples: 1024x768 gives 1.28, 1280x1024 gives min(1.6, 1.707) = 1.6,
        /// and a portrait 768x1024 gives 0.96.
        /// </summary>
        public double ResizeFactor
        {
            get
            {
                double a = width / 800.0;
                double b = height / 600.0;

                if (a > b)
                {
                    return b;
                }
                else
                {
                    return a;
                }
            }
        }




        /// <summary>
        /// Funzione che ridimensiona in base al ResizeFactor, la grandezza dei componenti desiderata
        /// </summary>
        /// <param name="dimension"></param>
        /// <returns></returns>
        public int ResizeDim(int dimension)
        {
            // Truncates toward zero; for example, 20 at factor 1.28 gives 25.
            return (int)(dimension * ResizeFactor);

        }



        public void ResiseLabelComponents(Form form)
        {

        }

        /// <summary>
        /// Second pass used after ResizeAll2. When the form has panelLeft, it walks the whole form
        /// again with ResizeAllZenlenor, taking as reference the original size times the factors
        /// already applied, so only the remaining difference is applied. Example at 1280x1024 with
        /// both factors 1.6: the reference is 1280x960, the vertical ratio is 1024/960 ≈ 1.067, and
        /// with the strip excluded the horizontal ratio is 1.
        /// </summary>
        public void ResizeLeftPart(Form form, float w1, float h1, string nameControl)
        {
            Control panelLeft = form.Controls["panelLeft"];
            if (panelLeft != null)
            {
                // Read after the first pass, so this is the already scaled strip width.
                int width_panelLeft = panelLeft.Width;

                ResizeAllZenlenor(form.Controls, new SizeF(width, height), new SizeF(width_original * w1, height_original * h1), width_panelLeft);


            }
        }


        /// <summary>
        /// Uniform scale of a whole form. Both axis ratios are reduced to the smaller one and
        /// ResizeAll2 scales every control by it. Landscape targets then get the left-strip pass of
        /// ResizeLeftPart, while portrait targets only move panelBottom to the form's bottom edge.
        /// Example in portrait at 768x1024: the ratios 0.96 and 1.707 become 0.96, so everything is
        /// laid out as if on 768x576.
        /// </summary>
        public void ResizeallcomponentsZenlenor(Form form, bool strech)
        {

            // bisogna forzare il factor width e height per il caso della verticalizzazione
            // alcuni elementi diventano infiniti 
            float factor_width = (float)(width / width_original);
            // An int divided by a float gives a float ratio, not an integer division.
            float factor_height = (float)(height / height_original);
            if (factor_width != factor_height)
            {
                factor_width = (float)Math.Min(factor_width, factor_height);
                factor_height = factor_width;
            }

            ResizeAll2(form.Controls, new SizeF( width_original*factor_width, height_original*factor_height), new SizeF(width_original, height_original));


            if (width >= height)
            {
                ResizeLeftPart(form, factor_width, factor_height, "/frmMainSe/panelLeft");
            }
            else
            {

                // Uses the form passed in, so that form must have panelBottom.
                Control pannelLeft = form.Controls["panelLeft"];
                Control pannelBottom = form.Controls["panelBottom"];

                // Anchors panelBottom to the form's current bottom edge; for example, a form 1000
                // high and a panel 100 high put it at y 900.
                pannelBottom.Location = new Point(pannelBottom.Location.X, form.Height - pannelBottom.Height);


            }

        }

        /// <summary>
        /// Uniform recursive walk: every control is scaled without stretch, and each panel passes
        /// its own old and new size to its children, so nested content keeps the panel's
        /// proportions. Buttons and picture boxes also have their images scaled.
        /// ResizeImageZenlenor returns null for a null image, so absent images need no check.
        /// </summary>
        private void ResizeAll2(Control.ControlCollection controls, SizeF newSize, SizeF oldSize)
        {
            foreach (object obj in controls)
            {
                Type t = obj.GetType();
                switch (t.Name)
                {
                    case "Panel":
                    case "CMPanell":
                        Control widget_panel = (Control)obj;
                        SizeF oldSize_panel = new SizeF(widget_panel.Size.Width, widget_panel.Size.Height);

                        SizeF new_size = ResizeSingleComponentZenlenor(widget_panel, newSize, oldSize, false, 0);

                        ResizeAll2(((Panel)obj).Controls, new_size, oldSize_panel);

                        break;
                    case "CMButton":
                    case "Button":
                    case "BtnExt":
                        // Only BtnExt instances also have a disabled image to scale.
                        Button button1 = (Button)obj;
                        if (button1.Image != null)
                        {
                            button1.Image = ResizeImageZenlenor(button1.Image, newSize, oldSize, false, 0);

                            if (button1 is BtnExt)
                                ((BtnExt)button1).ImageDisabled = ResizeImageZenlenor(((BtnExt)button1).ImageDisabled, newSize, oldSize, false, 0);


                        }

                        Control widget_button = (Control)obj;

                        ResizeSingleComponentZenlenor(widget_button, newSize, oldSize, false, 0);

                        break;
                    case "PictureBox":
                        PictureBox pic = (PictureBox)obj;
                        // Both the background and the foreground image are scaled here, whereas
                        // ResizeAllZenlenor rescales only the background.
                        pic.BackgroundImage = ResizeImageZenlenor(pic.BackgroundImage, newSize, oldSize, false, 0);
                        pic.Image = ResizeImageZenlenor(pic.Image, newSize, oldSize, false, 0);

                        Control widget_pic = (Control)obj;

                        ResizeSingleComponentZenlenor(widget_pic, newSize, oldSize, false, 0);
                        break;
                    case "MdiClient":
                        continue;
                    default:
                        Control widget = (Control)obj;
                        ResizeSingleComponentZenlenor(widget, newSize, oldSize, false, 0);
                        break;
                }
            }
        }
        #endregion
    }


}
