/*
 * A small always-on-top progress window shown during printing: UpdatePrinting rewrites its label
 * with the current page, and the Cancel button only raises the public canceled flag for outside
 * code to read. The window refuses to close while working stays true, so callers must clear
 * working before closing it; only then is its size saved and the close logged.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QuanoTro
{
    public class PrintingNow : Form
    {
        public bool working = true;
        public bool canceled = false;

        private IContainer components = null;
        public Label labelPrintingNow;
        private XButton buttonCancel;

        public PrintingNow()
        {
            InitializeComponent();
        }




        internal void  UpdatePrinting(int curr_page, int pages = -1) {


            string txt = LANG.Lang.translateFormated("PRINTER", "Printing", "Printing page: {0} of {1}",
                "Drukuję stronę: {0} z {1}",
                curr_page.ToString(), pages.ToString()   
                );
            // With pages under 2, including the default -1, the total is dropped, so
            // UpdatePrinting(3) shows only page 3.
            if (pages<2) {
               

             txt = LANG.Lang.translateFormated("PRINTER", "Printing1", "Printing page: {0} ",
                 "Drukuję stronę: {0} ",
                 curr_page.ToString()
                 );
           }


            labelPrintingNow.Text = txt;
             
        }

        

       
        

        private void PrintingNow_Load(object sender, EventArgs e)
        {

            PROCKI.loadFormSizeAndLog(this, Log.Event.CP_OK);
            FontSizes.setFormFontSize(this, this.components);

            // tłumaczenia
            LANG.Lang.translate("PRINTER", this, "Printing ...", "Drukuję ...");
            LANG.Lang.translate("PRINTER", labelPrintingNow, "Start printing...", "Rozpoczynam drukowanie ...");
            buttonCancel.Text= LANG.Lang.CANCEL;
        }

        private void PrintingNow_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (working)
            {
                // Cancelling the event keeps the form open against any close request until working
                // is false.
                e.Cancel = true;
                return;
            }
            PROCKI.saveFormSizeAndLog(this, Log.Event.CP_CLOSE);

        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Only sets the flag; printing is not stopped here and the window stays open.
            canceled = true;
             
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelPrintingNow = new Label();
            this.buttonCancel = new XButton();
            this.SuspendLayout();
            // 
            // labelPrintingNow
            // 
            this.labelPrintingNow.BackColor = Color.FromArgb(32, 32, 32);
            this.labelPrintingNow.Location = new Point(2, 0);
            this.labelPrintingNow.Name = "labelPrintingNow";
            this.labelPrintingNow.Size = new Size(385, 216);
            this.labelPrintingNow.TabIndex = 0;
            this.labelPrintingNow.Text = "label1";
            this.labelPrintingNow.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonCancel.Location = new Point(272, 164);
            this.buttonCancel.Name = "button1";
            this.buttonCancel.Size = new Size(100, 39);
            this.buttonCancel.SmallFont = new Font("Microsoft Sans Serif", 7.8F);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "button1";
            this.buttonCancel.TextLarge = "button1";
            this.buttonCancel.TextSmall = "";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
            // 
            // PrintingNow
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(32, 32, 32);
            this.ClientSize = new Size(389, 218);
            this.ControlBox = false;
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.labelPrintingNow);
            this.Font = new Font("Microsoft Sans Serif", 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.ForeColor = Color.FromArgb(224, 224, 224);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PrintingNow";
            this.Padding = new Padding(0, 0, 2, 2);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Drukuję ...";
            this.TopMost = true;
            this.FormClosing += new FormClosingEventHandler(this.PrintingNow_FormClosing);
            this.Load += new EventHandler(this.PrintingNow_Load);
            this.ResumeLayout(false);
        }
    }

     
}
