/*
 * A 115-by-30 user control that shows one row of two bordered labels, a data string and a count,
 * inside a parent that holds several such rows. Hovering paints both labels with the theme colors
 * read from cm1tema.xml, and leaving restores white on black. Clicking either label first clears
 * the green selection color from every sibling row of this type in the parent, then toggles green
 * on this row. The green background (34, 226, 24) thus marks the selected row, and the hover
 * handlers leave it untouched.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace ClientManager.Controlli
{
    public partial class DettaglioProveData : UserControl
    {
        /// <summary>
        /// Reads the theme file from the configured install directory on each construction, so a
        /// missing or malformed file throws here from XmlDocument.Load. The data argument becomes
        /// label1's text and is what readDATA later returns.
        /// </summary>
        public DettaglioProveData(string data, string numeroprove)
        {
            InitializeComponent();

            this.IDC4 = true;
            xTh = new XmlDocument();
            xTh.Load(ClientManager.Views.Class.Program.brandVariable.BRAND_InstallDir_Conf + "\\clientmanager\\cm1tema.xml");

            this.label1.Text = data;
            this.label2.Text = numeroprove;
        }

        public string readDATA()
        {
            return label1.Text;
        }

        private void obj_MouseEnter(object sender, EventArgs e)
        {
            if (sender.GetType().ToString() == "System.Windows.Forms.Label")
            {
                // Each theme value is a semicolon-separated RGB triple such as 200;220;255, split
                // into three parts that Convert.ToInt32 turns into channels. A missing node makes
                // SelectSingleNode return null and InnerText throw, and nothing in this handler
                // catches it.
                String[] BackColor = xTh.SelectSingleNode("//pulsanti//button//color[@value='backSelect']").InnerText.Split(';');
                String[] ColorForeGround = xTh.SelectSingleNode("//pulsanti//button//color[@value='fontSelect']").InnerText.Split(';');

                // A green label belongs to the selected row, so hovering must not replace the
                // selection color.
                if (((Label)sender).BackColor == Color.FromArgb(34, 226, 24))
                    return;

                ((Label)sender).ForeColor = Color.FromArgb(255, 0, 0);
                // IDC4 is set true in the constructor and not changed in this class, so the theme
                // colors below replace the red foreground just set and paint both labels, making
                // the whole row highlight as one.
                if (this.IDC4)
                {
                    this.label1.BackColor = Color.FromArgb(Convert.ToInt32(BackColor[0]),
                            Convert.ToInt32(BackColor[1]), Convert.ToInt32(BackColor[2]));
                    this.label1.ForeColor = Color.FromArgb(Convert.ToInt32(ColorForeGround[0]),
                            Convert.ToInt32(ColorForeGround[1]), Convert.ToInt32(ColorForeGround[2]));
                    
                    this.label2.BackColor = Color.FromArgb(Convert.ToInt32(BackColor[0]),
                            Convert.ToInt32(BackColor[1]), Convert.ToInt32(BackColor[2]));
                    this.label2.ForeColor = Color.FromArgb(Convert.ToInt32(ColorForeGround[0]),
                            Convert.ToInt32(ColorForeGround[1]), Convert.ToInt32(ColorForeGround[2]));
                }
            }
        }

        private void obj_MouseLeave(object sender, EventArgs e)
        {
            if (sender.GetType().ToString() == "System.Windows.Forms.Label")
            {
                if (this.IDC4)
                {
                    String[] BackColor = xTh.SelectSingleNode("//pulsanti//button//color[@value='backSelect']").InnerText.Split(';');
                    String[] ColorForeGround = xTh.SelectSingleNode("//pulsanti//button//color[@value='fontSelect']").InnerText.Split(';');

                    // Leaving a selected row keeps its green; otherwise both labels go back to the
                    // white background and black text that InitializeComponent also starts with.
                    if (((Label)sender).BackColor == Color.FromArgb(34, 226, 24))
                        return;

                    BackColor = new string[] { "255", "255", "255" };
                    ColorForeGround = new string[] { "0", "0", "0" };

                    this.label1.BackColor = Color.FromArgb(Convert.ToInt32(BackColor[0]),
                            Convert.ToInt32(BackColor[1]), Convert.ToInt32(BackColor[2]));
                    this.label1.ForeColor = Color.FromArgb(Convert.ToInt32(ColorForeGround[0]),
                            Convert.ToInt32(ColorForeGround[1]), Convert.ToInt32(ColorForeGround[2]));

                    this.label2.BackColor = Color.FromArgb(Convert.ToInt32(BackColor[0]),
                            Convert.ToInt32(BackColor[1]), Convert.ToInt32(BackColor[2]));
                    this.label2.ForeColor = Color.FromArgb(Convert.ToInt32(ColorForeGround[0]),
                            Convert.ToInt32(ColorForeGround[1]), Convert.ToInt32(ColorForeGround[2]));
                }
                else
                {
                    ((Label)sender).ForeColor = Color.FromArgb(0, 0, 0);
                }
            }
        }

        /// <summary>
        /// Handles clicks on both labels. The order matters: sbiancamento also clears this row when
        /// both its labels are green, so by the time _redprove checks label1 the row is white and
        /// gets painted green again. A click therefore selects this row and leaves every other row
        /// of this type unselected.
        /// </summary>
        private void label1_Click(object sender, EventArgs e)
        {
            sbiancamento();
            _redprove();
        }

        /// <summary>
        /// Finds siblings by Name, which InitializeComponent sets to DettaglioProveData for every
        /// instance, compared case-insensitively. Controls[0] is label2 and Controls[1] is label1
        /// because label2 is added first. Only the background is reset, so a row's foreground keeps
        /// whatever the last handler set. With no Parent the loop throws and the catch shows the
        /// error dialog, after which label1_Click still runs _redprove.
        /// </summary>
        private void sbiancamento()
        {           
            try
            {                               
                List<DettaglioProveData> ContrList = new List<DettaglioProveData>();

                for (int ww = 0; ww < this.Parent.Controls.Count; ww++)
                {
                    if (this.Parent.Controls[ww].Name.ToLower() == "DettaglioProveData".ToLower())
                        ContrList.Add((DettaglioProveData)this.Parent.Controls[ww]);
                }

                for (int ww = 0; ww < ContrList.Count; ww++)
                    if (ContrList[ww].Controls[0].BackColor == Color.FromArgb(34, 226, 24) && ContrList[ww].Controls[1].BackColor == Color.FromArgb(34, 226, 24))
                    {
                        ContrList[ww].Controls[0].BackColor = Color.FromArgb(255, 255, 255);
                        ContrList[ww].Controls[1].BackColor = Color.FromArgb(255, 255, 255);
                    }
                            
            }
            catch (Exception exc)
            {
                PelmeLin.MsgBoxExt o = new PelmeLin.MsgBoxExt();
                Form msg = o.Draw(string.Format("{0}\r\n{1}\r\n{2}", exc.Message, exc.TargetSite, exc.StackTrace), "Generic Error", MessageBoxIcon.Hand, MessageBoxButtons.OK);
                msg.ShowDialog();
            }
        }
        
        /// <summary>
        /// Toggles this row: green on label1 means selected, so the first branch restores white on
        /// black; otherwise both labels turn green with the theme's fontSelect foreground. Errors
        /// such as a missing theme node are shown in a dialog instead of propagating.
        /// </summary>
        private void _redprove()
        {
            try
            {                

                String[] BackColor = new string[] { "34", "226", "24" };
                String[] ColorForeGround = new string[] { "0", "0", "0" };

                if (this.label1.BackColor == Color.FromArgb(Convert.ToInt32(BackColor[0]), Convert.ToInt32(BackColor[1]), Convert.ToInt32(BackColor[2])))
                {                    
                    //Ripristino
                    BackColor = new string[] { "255", "255", "255" };
                    ColorForeGround = new string[] { "0", "0", "0" };

                    this.label1.BackColor = Color.FromArgb(Convert.ToInt32(BackColor[0]), Convert.ToInt32(BackColor[1]), Convert.ToInt32(BackColor[2]));
                    this.label1.ForeColor = Color.FromArgb(Convert.ToInt32(ColorForeGround[0]), Convert.ToInt32(ColorForeGround[1]), Convert.ToInt32(ColorForeGround[2]));
                    this.label2.BackColor = Color.FromArgb(Convert.ToInt32(BackColor[0]), Convert.ToInt32(BackColor[1]), Convert.ToInt32(BackColor[2]));
                    this.label2.ForeColor = Color.FromArgb(Convert.ToInt32(ColorForeGround[0]), Convert.ToInt32(ColorForeGround[1]), Convert.ToInt32(ColorForeGround[2]));
                }
                else
                {
                    BackColor = new string[] { "34", "226", "24" };
                    ColorForeGround = xTh.SelectSingleNode("//pulsanti//button//color[@value='fontSelect']").InnerText.Split(';');

                    this.label1.BackColor = Color.FromArgb(Convert.ToInt32(BackColor[0]), Convert.ToInt32(BackColor[1]), Convert.ToInt32(BackColor[2]));
                    this.label1.ForeColor = Color.FromArgb(Convert.ToInt32(ColorForeGround[0]), Convert.ToInt32(ColorForeGround[1]), Convert.ToInt32(ColorForeGround[2]));
                    this.label2.BackColor = Color.FromArgb(Convert.ToInt32(BackColor[0]), Convert.ToInt32(BackColor[1]), Convert.ToInt32(BackColor[2]));
                    this.label2.ForeColor = Color.FromArgb(Convert.ToInt32(ColorForeGround[0]), Convert.ToInt32(ColorForeGround[1]), Convert.ToInt32(ColorForeGround[2]));
                }
            }
            catch (Exception e)
            {
                PelmeLin.MsgBoxExt o = new PelmeLin.MsgBoxExt();
                Form msg = o.Draw(string.Format("{0}\r\n{1}\r\n{2}", e.Message, e.TargetSite, e.StackTrace), "Generic Error", MessageBoxIcon.Hand, MessageBoxButtons.OK);
                msg.ShowDialog();
            }

        }
        
        private IContainer components = null;
        /// <summary>
        /// Chooses between highlighting both labels on hover and only recoloring the hovered
        /// label's text; it is only ever assigned true here.
        /// </summary>
        private bool IDC4;

        private Label label1;
        private Label label2;

        /// <summary>
        /// Theme document holding the button colors, replaced by the loaded file in the
        /// constructor.
        /// </summary>
        private XmlDocument xTh = new XmlDocument();
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// label2 starts at x 81 while label1 is 83 wide, so their single borders overlap by two
        /// pixels and the pair fills the 115-pixel control. Both labels share the same click and
        /// hover handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 30);
            this.label1.TabIndex = 0;
            this.label1.Text = "data";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Click += new System.EventHandler(this.label1_Click);
            this.label1.MouseEnter += new EventHandler(obj_MouseEnter);
            this.label1.MouseLeave += new EventHandler(obj_MouseLeave);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.White;
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(81, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 30);
            this.label2.TabIndex = 1;
            this.label2.Text = "n°";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.Click += new System.EventHandler(this.label1_Click);
            this.label2.MouseEnter += new EventHandler(obj_MouseEnter);
            this.label2.MouseLeave += new EventHandler(obj_MouseLeave);
            // 
            // DettaglioProveData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "DettaglioProveData";
            this.Size = new System.Drawing.Size(115, 30);
            this.ResumeLayout(false);
            
        }
    }
}
