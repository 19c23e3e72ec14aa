/*
 * Shows an informational dialog whose texts, layout and picture all come from the form's localized
 * resources through ApplyResources. Callers can overwrite the version label with changeVersion.
 * The OK button closes the form, and because it is also the AcceptButton, Enter closes it too.
 */
using System;
using System.Windows.Forms;
using System.Resources;
using System.ComponentModel;

namespace EVNEVIO
{
    public class Aide : Form
    {
        private RichTextBox auteurs;
        private RichTextBox jaltanix_coord;
        private Button okButton;
        private RichTextBox enTete;
        private Label BKeyVersionlabel;
        private Label labelVersion;
        private RichTextBox avertissement;
        private RichTextBox richTextBox1;
        private PictureBox pictureBox1;

        ResourceManager rm;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Position, size and text of each control come from resource keys named after it; code
        /// sets only colours, borders, read-only flags and event wiring.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Aide));
            this.auteurs = new System.Windows.Forms.RichTextBox();
            this.jaltanix_coord = new System.Windows.Forms.RichTextBox();
            this.okButton = new System.Windows.Forms.Button();
            this.enTete = new System.Windows.Forms.RichTextBox();
            this.BKeyVersionlabel = new System.Windows.Forms.Label();
            this.labelVersion = new System.Windows.Forms.Label();
            this.avertissement = new System.Windows.Forms.RichTextBox();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // auteurs
            // 
            resources.ApplyResources(this.auteurs, "auteurs");
            this.auteurs.BackColor = System.Drawing.Color.White;
            this.auteurs.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.auteurs.Name = "auteurs";
            this.auteurs.ReadOnly = true;
            this.auteurs.TabStop = false;
            // 
            // jaltanix_coord
            // 
            resources.ApplyResources(this.jaltanix_coord, "jaltanix_coord");
            this.jaltanix_coord.BackColor = System.Drawing.Color.White;
            this.jaltanix_coord.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.jaltanix_coord.Name = "jaltanix_coord";
            this.jaltanix_coord.ReadOnly = true;
            this.jaltanix_coord.TabStop = false;
            this.jaltanix_coord.TextChanged += new System.EventHandler(this.jaltanix_coord_TextChanged);
            // 
            // okButton
            // 
            resources.ApplyResources(this.okButton, "okButton");
            this.okButton.Name = "okButton";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // enTete
            // 
            resources.ApplyResources(this.enTete, "enTete");
            this.enTete.BackColor = System.Drawing.Color.White;
            this.enTete.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.enTete.Name = "enTete";
            this.enTete.ReadOnly = true;
            this.enTete.TabStop = false;
            // 
            // BKeyVersionlabel
            // 
            resources.ApplyResources(this.BKeyVersionlabel, "BKeyVersionlabel");
            this.BKeyVersionlabel.Name = "BKeyVersionlabel";
            this.BKeyVersionlabel.Click += new System.EventHandler(this.BKeyVersionlabel_Click);
            // 
            // labelVersion
            // 
            resources.ApplyResources(this.labelVersion, "labelVersion");
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Click += new System.EventHandler(this.labelVersion_Click);
            // 
            // avertissement
            // 
            resources.ApplyResources(this.avertissement, "avertissement");
            this.avertissement.BackColor = System.Drawing.Color.White;
            this.avertissement.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.avertissement.Name = "avertissement";
            this.avertissement.TabStop = false;
            // 
            // richTextBox1
            // 
            resources.ApplyResources(this.richTextBox1, "richTextBox1");
            this.richTextBox1.BackColor = System.Drawing.Color.White;
            this.richTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox1.Name = "richTextBox1";
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // Aide
            // 
            this.AcceptButton = this.okButton;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.labelVersion);
            this.Controls.Add(this.BKeyVersionlabel);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.avertissement);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.enTete);
            this.Controls.Add(this.jaltanix_coord);
            this.Controls.Add(this.auteurs);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Aide";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private System.ComponentModel.IContainer components = null;

        public Aide()
        {
            rm = new System.Resources.ResourceManager(typeof(Aide));

            InitializeComponent();
        }
        private void setText()
        {
            Text = rm.GetString("$this.Text");
            auteurs.Text = rm.GetString("auteurs.Text");
            avertissement.Text = rm.GetString("avertissement.Text");
            enTete.Text = rm.GetString("enTete.Text");
            richTextBox1.Text = rm.GetString("richTextBox1.Text");
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Replaces whatever the resources put in labelVersion. The label exists only once
        /// InitializeComponent has run, so call this after construction.
        /// </summary>
        public void changeVersion(string newVersion)
        {
            labelVersion.Text = newVersion;
        }

        private void BKeyVersionlabel_Click(object sender, EventArgs e)
        {

        }

        private void labelVersion_Click(object sender, EventArgs e)
        {

        }

        private void jaltanix_coord_TextChanged(object sender, EventArgs e)
        {

        }
    }
}
