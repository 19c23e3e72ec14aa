/*
 * Shows a maximised window with two contact-switch rows and a picture that closes the form. Each
 * row is a picture, a label and a button. Clicks on the two buttons are passed on to subscribers
 * through Cont1Click and Cont2Click. changeContName lets the owner retitle either label. From the
 * first Resize on, the positions set in the designer are replaced by positions worked out from the
 * form's current size.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EVNEVIO
{
	/// <summary>
	/// Description résumée de ContacteurForm.
	/// </summary>
    public class ContacteurForm : Form
    {
        private PictureBox pbxCont1;
        private Button buttonCont1;
        private Button buttonCont2;
        private PictureBox pbxCont2;
        private PictureBox pbxQuit;
        private Label labelCont1;
        private Label labelCont2;

		/// <summary>
		/// Variable nécessaire au concepteur.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        public event EventHandler<EventArgs> Cont1Click;
        public event EventHandler<EventArgs> Cont2Click;

		public ContacteurForm()
		{
			//
			// Requis pour la prise en charge du Concepteur Windows Forms
			//
			InitializeComponent();
            this.Resize +=new EventHandler(ContacteurForm_Resize);
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        private void ContacteurForm_Resize(object sender, EventArgs e)
        {
            // Rows are placed around the middle of the form minus 200 pixels of height. For a 901
            // x 595 form: X = 450 - 345 = 105, and Y = 395 / 2 - 131 = 197 - 131 = 66 (integer
            // division). Row 2 then sits at Y = 226, so the rows are 160 apart. Labels sit 175
            // pixels right of each picture and 26 down; buttons sit 563 pixels right of each
            // picture.
            pbxCont1.Location = new System.Drawing.Point(this.Width / 2 - 345, ((this.Height - 200) / 2) - 131);
            pbxCont2.Location = new System.Drawing.Point(pbxCont1.Location.X, ((this.Height - 200) / 2) + 29);
            labelCont1.Location = new System.Drawing.Point(pbxCont1.Location.X + 175, pbxCont1.Location.Y + 26);
            labelCont2.Location = new System.Drawing.Point(labelCont1.Location.X, pbxCont2.Location.Y + 26);
            buttonCont1.Location = new System.Drawing.Point(pbxCont1.Location.X + 563, pbxCont1.Location.Y);
            buttonCont2.Location = new System.Drawing.Point(buttonCont1.Location.X, pbxCont2.Location.Y);
        }
        private void pbxQuit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Any numCont other than 1 or 2 is ignored without error.
        /// </summary>
        public void changeContName(int numCont, String newName)
        {
            switch (numCont)
            {
                case 1:
                    labelCont1.Text = newName;
                    break;
                case 2:
                    labelCont2.Text = newName;
                    break;
            }
        }
        private void buttonCont1_Click(object sender, EventArgs e)
        {
            // The form is passed as sender along with the button's own EventArgs. Nothing happens
            // when there is no subscriber.
            if(Cont1Click!=null)
                Cont1Click(this, e);
        }
        private void buttonCont2_Click(object sender, EventArgs e)
        {
            if(Cont2Click!=null)
                Cont2Click(this, e);
        }
		#region Code généré par le Concepteur Windows Form
		private void InitializeComponent()
		{
            this.pbxCont1 = new System.Windows.Forms.PictureBox();
            this.buttonCont1 = new System.Windows.Forms.Button();
            this.buttonCont2 = new System.Windows.Forms.Button();
            this.pbxCont2 = new System.Windows.Forms.PictureBox();
            this.pbxQuit = new System.Windows.Forms.PictureBox();
            this.labelCont1 = new System.Windows.Forms.Label();
            this.labelCont2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pbxCont1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxCont2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxQuit)).BeginInit();
            this.SuspendLayout();
            // 
            // pbxCont1
            // 
            this.pbxCont1.Image = global::EVNEVIO.Properties.Resources.contacteur;
            this.pbxCont1.Location = new System.Drawing.Point(82, 87);
            this.pbxCont1.Name = "pbxCont1";
            this.pbxCont1.Size = new System.Drawing.Size(142, 102);
            this.pbxCont1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbxCont1.TabIndex = 0;
            this.pbxCont1.TabStop = false;
            // 
            // buttonCont1
            // 
            this.buttonCont1.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonCont1.Location = new System.Drawing.Point(645, 87);
            this.buttonCont1.Name = "buttonCont1";
            this.buttonCont1.Size = new System.Drawing.Size(127, 102);
            this.buttonCont1.TabIndex = 2;
            this.buttonCont1.Text = "Click";
            this.buttonCont1.UseVisualStyleBackColor = true;
            this.buttonCont1.Click += new System.EventHandler(this.buttonCont1_Click);
            // 
            // buttonCont2
            // 
            this.buttonCont2.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonCont2.Location = new System.Drawing.Point(645, 247);
            this.buttonCont2.Name = "buttonCont2";
            this.buttonCont2.Size = new System.Drawing.Size(127, 102);
            this.buttonCont2.TabIndex = 5;
            this.buttonCont2.Text = "Click";
            this.buttonCont2.UseVisualStyleBackColor = true;
            this.buttonCont2.Click += new System.EventHandler(this.buttonCont2_Click);
            // 
            // pbxCont2
            // 
            this.pbxCont2.Image = global::EVNEVIO.Properties.Resources.contacteur;
            this.pbxCont2.Location = new System.Drawing.Point(82, 247);
            this.pbxCont2.Name = "pbxCont2";
            this.pbxCont2.Size = new System.Drawing.Size(142, 102);
            this.pbxCont2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbxCont2.TabIndex = 3;
            this.pbxCont2.TabStop = false;
            // 
            // pbxQuit
            // 
            this.pbxQuit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pbxQuit.Image = global::EVNEVIO.Properties.Resources.quit;
            this.pbxQuit.Location = new System.Drawing.Point(739, 433);
            this.pbxQuit.Name = "pbxQuit";
            this.pbxQuit.Size = new System.Drawing.Size(150, 150);
            this.pbxQuit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbxQuit.TabIndex = 6;
            this.pbxQuit.TabStop = false;
            this.pbxQuit.Click += new System.EventHandler(this.pbxQuit_Click);
            // 
            // labelCont1
            // 
            this.labelCont1.AutoSize = true;
            this.labelCont1.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCont1.Location = new System.Drawing.Point(257, 113);
            this.labelCont1.Name = "labelCont1";
            this.labelCont1.Size = new System.Drawing.Size(326, 42);
            this.labelCont1.TabIndex = 7;
            this.labelCont1.Text = "MODULE IN OUT";
            // 
            // labelCont2
            // 
            this.labelCont2.AutoSize = true;
            this.labelCont2.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCont2.Location = new System.Drawing.Point(261, 273);
            this.labelCont2.Name = "labelCont2";
            this.labelCont2.Size = new System.Drawing.Size(124, 42);
            this.labelCont2.TabIndex = 8;
            this.labelCont2.Text = "label1";
            // 
            // ContacteurForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(901, 595);
            this.ControlBox = false;
            this.Controls.Add(this.labelCont2);
            this.Controls.Add(this.labelCont1);
            this.Controls.Add(this.pbxQuit);
            this.Controls.Add(this.buttonCont2);
            this.Controls.Add(this.pbxCont1);
            this.Controls.Add(this.pbxCont2);
            this.Controls.Add(this.buttonCont1);
            this.Name = "ContacteurForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Contacteurs";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.pbxCont1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxCont2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxQuit)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion

	}
}
