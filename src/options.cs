/*
 * Runs an options dialog for the birthday manager and checker, and carries its settings in public
 * fields. A caller passes values through the constructor, and options_Load copies them into the
 * radio buttons, checkboxes and days text box. options_Closing copies the controls back into the
 * same fields, so the caller reads the results from the fields after the form closes. OK and
 * Cancel close the form through their DialogResult values. The remaining handlers style the tabs
 * and buttons, check the days entry and move focus between tabs.
 */
namespace BirthDayManager
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	public class options : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button OK;
		private System.Windows.Forms.Button Anulare;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage manager;
		private System.Windows.Forms.TabPage checker;
		private System.Windows.Forms.CheckBox checkBox1;
		private System.Windows.Forms.CheckBox checkBox2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RadioButton radioButton2;
		private System.Windows.Forms.RadioButton radioButton1;
		/// <summary>
		/// Its default of false matches radioButton2, which starts checked.
		/// </summary>
		public bool save;		
		private System.Windows.Forms.ErrorProvider errorProvider1;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.CheckBox OTHERc;
		private System.Windows.Forms.CheckBox WORKPc;
		private System.Windows.Forms.CheckBox MOBPc;
		private System.Windows.Forms.CheckBox HOMEPc;
		private System.Windows.Forms.CheckBox MAILc;
		private System.Windows.Forms.CheckBox ICQc;
		private System.Windows.Forms.CheckBox BIRTHc;
		private System.Windows.Forms.CheckBox NNc;
		private System.Windows.Forms.CheckBox LNc;
		private System.Windows.Forms.CheckBox MNc;
		private System.Windows.Forms.CheckBox FNc;
		private System.Windows.Forms.GroupBox groupBox2;
		/// <summary>
		/// These defaults serve the parameterless constructor and match the initial Checked states
		/// and the "2" set in InitializeComponent.
		/// </summary>
		public bool showpopup= true;
		public bool genstatistic = true;
		public int predays = 2;
		public bool FN= true;
		public bool MN= true;
		public bool LN= true;
		public bool NN= true;
		public bool BIRTH= true;
		public bool ICQ= true;
		public bool MAIL= true;
		public bool HOMEP= true;
		public bool MOBP= true;
		public bool WORKP= true;
		public bool OTHER= true;
			
		public options()
		{
			InitializeComponent();		
		}
		public options(bool sav,int pre,bool popup,bool gens, bool FNt, bool MNt, bool LNt, bool NNt, bool BIRTHt, bool ICQt, bool MAILt, bool HOMEPt, bool MOBPt, bool WORKPt, bool OTHERt)
		{
			// InitializeComponent runs first, but the controls keep their designer defaults until
			// options_Load pushes these fields into them.
			InitializeComponent();	
			save =sav;
			predays=pre;
			showpopup = popup;
			genstatistic = gens;
			FN = FNt;
			MN = MNt;
			LN = LNt;
			NN = NNt;
			BIRTH = BIRTHt;
			ICQ = ICQt;
			MAIL = MAILt;
			HOMEP = HOMEPt;
			MOBP = MOBPt;
			WORKP = WORKPt;
			OTHER = OTHERt;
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
		
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(options));
			this.OK = new System.Windows.Forms.Button();
			this.Anulare = new System.Windows.Forms.Button();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.manager = new System.Windows.Forms.TabPage();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.OTHERc = new System.Windows.Forms.CheckBox();
			this.WORKPc = new System.Windows.Forms.CheckBox();
			this.MOBPc = new System.Windows.Forms.CheckBox();
			this.HOMEPc = new System.Windows.Forms.CheckBox();
			this.MAILc = new System.Windows.Forms.CheckBox();
			this.ICQc = new System.Windows.Forms.CheckBox();
			this.BIRTHc = new System.Windows.Forms.CheckBox();
			this.NNc = new System.Windows.Forms.CheckBox();
			this.LNc = new System.Windows.Forms.CheckBox();
			this.MNc = new System.Windows.Forms.CheckBox();
			this.FNc = new System.Windows.Forms.CheckBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.radioButton2 = new System.Windows.Forms.RadioButton();
			this.radioButton1 = new System.Windows.Forms.RadioButton();
			this.checker = new System.Windows.Forms.TabPage();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.checkBox2 = new System.Windows.Forms.CheckBox();
			this.label2 = new System.Windows.Forms.Label();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
			this.tabControl1.SuspendLayout();
			this.manager.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.checker.SuspendLayout();
			this.groupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
			this.SuspendLayout();
			// 
			// OK
			// 
			this.OK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("OK.BackgroundImage")));
			this.OK.Cursor = System.Windows.Forms.Cursors.Hand;
			this.OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.OK.FlatAppearance.BorderColor = System.Drawing.Color.DarkGreen;
			this.OK.FlatAppearance.BorderSize = 0;
			this.OK.FlatAppearance.MouseDownBackColor =  Color.FromArgb(192,255,192);
			this.OK.FlatAppearance.MouseOverBackColor =  Color.FromArgb(225,255,225);
			this.OK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.OK.ForeColor = System.Drawing.Color.DarkGreen;
			this.OK.Location = new System.Drawing.Point(197, 188);
			this.OK.Name = "OK";
			this.OK.Size = new System.Drawing.Size(75, 23);
			this.OK.TabIndex = 0;
			this.OK.Text = "OK";
			this.OK.MouseLeave += new System.EventHandler(this.OKMouseLeave);
			this.OK.MouseEnter += new System.EventHandler(this.OKMouseEnter);
			// 
			// Anulare
			// 
			this.Anulare.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Anulare.BackgroundImage")));
			this.Anulare.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Anulare.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Anulare.FlatAppearance.BorderColor = System.Drawing.Color.Maroon;
			this.Anulare.FlatAppearance.BorderSize = 0;
			this.Anulare.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(255,192,192);
			this.Anulare.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255,225,225);
			this.Anulare.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Anulare.ForeColor = System.Drawing.Color.Maroon;
			this.Anulare.Location = new System.Drawing.Point(285, 188);
			this.Anulare.Name = "Anulare";
			this.Anulare.Size = new System.Drawing.Size(75, 23);
			this.Anulare.TabIndex = 1;
			this.Anulare.Text = "Cancel";
			this.Anulare.MouseLeave += new System.EventHandler(this.AnulareMouseLeave);
			this.Anulare.MouseEnter += new System.EventHandler(this.AnulareMouseEnter);
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.manager);
			this.tabControl1.Controls.Add(this.checker);
			this.tabControl1.Cursor = System.Windows.Forms.Cursors.Default;
			this.tabControl1.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
			this.tabControl1.HotTrack = true;
			this.tabControl1.Location = new System.Drawing.Point(8, 8);
			this.tabControl1.Multiline = true;
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(352, 169);
			this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
			this.tabControl1.TabIndex = 4;
			this.tabControl1.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.TabControl1DrawItem);
			this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.TabControl1SelectedIndexChanged);
			// 
			// manager
			// 
			this.manager.BackColor = System.Drawing.Color.White;
			this.manager.Controls.Add(this.groupBox2);
			this.manager.Controls.Add(this.groupBox1);
			this.manager.Location = new System.Drawing.Point(4, 22);
			this.manager.Name = "manager";
			this.manager.Size = new System.Drawing.Size(344, 143);
			this.manager.TabIndex = 0;
			this.manager.Text = "Birthday Manager";
			this.manager.UseVisualStyleBackColor = true;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.OTHERc);
			this.groupBox2.Controls.Add(this.WORKPc);
			this.groupBox2.Controls.Add(this.MOBPc);
			this.groupBox2.Controls.Add(this.HOMEPc);
			this.groupBox2.Controls.Add(this.MAILc);
			this.groupBox2.Controls.Add(this.ICQc);
			this.groupBox2.Controls.Add(this.BIRTHc);
			this.groupBox2.Controls.Add(this.NNc);
			this.groupBox2.Controls.Add(this.LNc);
			this.groupBox2.Controls.Add(this.MNc);
			this.groupBox2.Controls.Add(this.FNc);
			this.groupBox2.Location = new System.Drawing.Point(9, 11);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(328, 108);
			this.groupBox2.TabIndex = 7;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Visible fields";
			// 
			// OTHERc
			// 
			this.OTHERc.Checked = true;
			this.OTHERc.CheckState = System.Windows.Forms.CheckState.Checked;
			this.OTHERc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.OTHERc.Location = new System.Drawing.Point(228, 60);
			this.OTHERc.Name = "OTHERc";
			this.OTHERc.Size = new System.Drawing.Size(91, 18);
			this.OTHERc.TabIndex = 10;
			this.OTHERc.Text = "Other Data";
			this.OTHERc.UseVisualStyleBackColor = true;
			// 
			// WORKPc
			// 
			this.WORKPc.Checked = true;
			this.WORKPc.CheckState = System.Windows.Forms.CheckState.Checked;
			this.WORKPc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.WORKPc.Location = new System.Drawing.Point(228, 39);
			this.WORKPc.Name = "WORKPc";
			this.WORKPc.Size = new System.Drawing.Size(91, 18);
			this.WORKPc.TabIndex = 9;
			this.WORKPc.Text = "Work Phone";
			this.WORKPc.UseVisualStyleBackColor = true;
			// 
			// MOBPc
			// 
			this.MOBPc.Checked = true;
			this.MOBPc.CheckState = System.Windows.Forms.CheckState.Checked;
			this.MOBPc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.MOBPc.Location = new System.Drawing.Point(228, 18);
			this.MOBPc.Name = "MOBPc";
			this.MOBPc.Size = new System.Drawing.Size(92, 18);
			this.MOBPc.TabIndex = 8;
			this.MOBPc.Text = "Mobile Phone";
			this.MOBPc.UseVisualStyleBackColor = true;
			// 
			// HOMEPc
			// 
			this.HOMEPc.Checked = true;
			this.HOMEPc.CheckState = System.Windows.Forms.CheckState.Checked;
			this.HOMEPc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.HOMEPc.Location = new System.Drawing.Point(118, 81);
			this.HOMEPc.Name = "HOMEPc";
			this.HOMEPc.Size = new System.Drawing.Size(104, 18);
			this.HOMEPc.TabIndex = 7;
			this.HOMEPc.Text = "Home Phone";
			this.HOMEPc.UseVisualStyleBackColor = true;
			// 
			// MAILc
			// 
			this.MAILc.Checked = true;
			this.MAILc.CheckState = System.Windows.Forms.CheckState.Checked;
			this.MAILc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.MAILc.Location = new System.Drawing.Point(118, 60);
			this.MAILc.Name = "MAILc";
			this.MAILc.Size = new System.Drawing.Size(104, 18);
			this.MAILc.TabIndex = 6;
			this.MAILc.Text = "Email";
			this.MAILc.UseVisualStyleBackColor = true;
			// 
			// ICQc
			// 
			this.ICQc.Checked = true;
			this.ICQc.CheckState = System.Windows.Forms.CheckState.Checked;
			this.ICQc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.ICQc.Location = new System.Drawing.Point(118, 39);
			this.ICQc.Name = "ICQc";
			this.ICQc.Size = new System.Drawing.Size(104, 18);
			this.ICQc.TabIndex = 5;
			this.ICQc.Text = "ICQ";
			this.ICQc.UseVisualStyleBackColor = true;
			// 
			// BIRTHc
			// 
			this.BIRTHc.Checked = true;
			this.BIRTHc.CheckState = System.Windows.Forms.CheckState.Checked;
			this.BIRTHc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BIRTHc.Location = new System.Drawing.Point(118, 18);
			this.BIRTHc.Name = "BIRTHc";
			this.BIRTHc.Size = new System.Drawing.Size(104, 18);
			this.BIRTHc.TabIndex = 4;
			this.BIRTHc.Text = "Birthday";
			this.BIRTHc.UseVisualStyleBackColor = true;
			// 
			// NNc
			// 
			this.NNc.Checked = true;
			this.NNc.CheckState = System.Windows.Forms.CheckState.Checked;
			this.NNc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.NNc.Location = new System.Drawing.Point(8, 81);
			this.NNc.Name = "NNc";
			this.NNc.Size = new System.Drawing.Size(104, 18);
			this.NNc.TabIndex = 3;
			this.NNc.Text = "Nickname";
			this.NNc.UseVisualStyleBackColor = true;
			// 
			// LNc
			// 
			this.LNc.Checked = true;
			this.LNc.CheckState = System.Windows.Forms.CheckState.Checked;
			this.LNc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.LNc.Location = new System.Drawing.Point(8, 60);
			this.LNc.Name = "LNc";
			this.LNc.Size = new System.Drawing.Size(104, 18);
			this.LNc.TabIndex = 2;
			this.LNc.Text = "Last Name";
			this.LNc.UseVisualStyleBackColor = true;
			// 
			// MNc
			// 
			this.MNc.Checked = true;
			this.MNc.CheckState = System.Windows.Forms.CheckState.Checked;
			this.MNc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.MNc.Location = new System.Drawing.Point(8, 39);
			this.MNc.Name = "MNc";
			this.MNc.Size = new System.Drawing.Size(104, 18);
			this.MNc.TabIndex = 1;
			this.MNc.Text = "Middle Name";
			this.MNc.UseVisualStyleBackColor = true;
			// 
			// FNc
			// 
			this.FNc.Checked = true;
			this.FNc.CheckState = System.Windows.Forms.CheckState.Checked;
			this.FNc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.FNc.Location = new System.Drawing.Point(8, 18);
			this.FNc.Name = "FNc";
			this.FNc.Size = new System.Drawing.Size(104, 18);
			this.FNc.TabIndex = 0;
			this.FNc.Text = "First Name";
			this.FNc.UseVisualStyleBackColor = true;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.radioButton2);
			this.groupBox1.Controls.Add(this.radioButton1);
			this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.groupBox1.Location = new System.Drawing.Point(9, 11);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(328, 81);
			this.groupBox1.TabIndex = 6;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Save options";
			this.groupBox1.Visible = false;
			// 
			// radioButton2
			// 
			this.radioButton2.Checked = true;
			this.radioButton2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.radioButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.radioButton2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.radioButton2.Location = new System.Drawing.Point(8, 41);
			this.radioButton2.Name = "radioButton2";
			this.radioButton2.Size = new System.Drawing.Size(318, 18);
			this.radioButton2.TabIndex = 1;
			this.radioButton2.TabStop = true;
			this.radioButton2.Text = "Don\'t save changes automatically (I will do it myself)";
			// 
			// radioButton1
			// 
			this.radioButton1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.radioButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.radioButton1.Location = new System.Drawing.Point(8, 20);
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.Size = new System.Drawing.Size(314, 18);
			this.radioButton1.TabIndex = 0;
			this.radioButton1.Text = "Save changes on exiting  from Birthday Manager";
			// 
			// checker
			// 
			this.checker.BackColor = System.Drawing.Color.White;
			this.checker.Controls.Add(this.groupBox3);
			this.checker.Controls.Add(this.label2);
			this.checker.Controls.Add(this.textBox1);
			this.checker.Controls.Add(this.label1);
			this.checker.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.checker.Location = new System.Drawing.Point(4, 22);
			this.checker.Name = "checker";
			this.checker.Size = new System.Drawing.Size(344, 143);
			this.checker.TabIndex = 1;
			this.checker.Text = "Birthday Checker";
			this.checker.UseVisualStyleBackColor = true;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.checkBox1);
			this.groupBox3.Controls.Add(this.checkBox2);
			this.groupBox3.Location = new System.Drawing.Point(9, 45);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(326, 82);
			this.groupBox3.TabIndex = 5;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "General options";
			// 
			// checkBox1
			// 
			this.checkBox1.Checked = true;
			this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.checkBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.checkBox1.Location = new System.Drawing.Point(6, 19);
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.Size = new System.Drawing.Size(312, 32);
			this.checkBox1.TabIndex = 1;
			this.checkBox1.Text = "Show me info popups at Windows Startup with upcoming birthdays";
			// 
			// checkBox2
			// 
			this.checkBox2.Checked = true;
			this.checkBox2.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.checkBox2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.checkBox2.Location = new System.Drawing.Point(6, 55);
			this.checkBox2.Name = "checkBox2";
			this.checkBox2.Size = new System.Drawing.Size(312, 18);
			this.checkBox2.TabIndex = 2;
			this.checkBox2.Text = "Generate automatically monthly reports for my birthdays";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(218, 15);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(96, 16);
			this.label2.TabIndex = 4;
			this.label2.Text = "days before";
			// 
			// textBox1
			// 
			this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBox1.Location = new System.Drawing.Point(192, 13);
			this.textBox1.MaxLength = 2;
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(24, 20);
			this.textBox1.TabIndex = 0;
			this.textBox1.Text = "2";
			this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textBox1.Validating += new System.ComponentModel.CancelEventHandler(this.textBox1_Validating);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(16, 15);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(216, 16);
			this.label1.TabIndex = 2;
			this.label1.Text = "Alert me about upcoming birthdays";
			// 
			// errorProvider1
			// 
			this.errorProvider1.ContainerControl = this;
			// 
			// options
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.CancelButton = this.Anulare;
			this.ClientSize = new System.Drawing.Size(370, 220);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.Anulare);
			this.Controls.Add(this.OK);
			this.ForeColor = System.Drawing.Color.MidnightBlue;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "options";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Options";
			this.Load += new System.EventHandler(this.options_Load);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.options_Closing);
			this.tabControl1.ResumeLayout(false);
			this.manager.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.checker.ResumeLayout(false);
			this.checker.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
			this.ResumeLayout(false);

		}	




		private void options_Load(object sender, System.EventArgs e)
		{
			// groupBox1, which holds these radio buttons, is hidden, yet the save flag still
			// passes through them to options_Closing.
			if(save)
			{
				radioButton1.Checked=true;
			}
			else
			{
				radioButton2.Checked=true;
			}
			textBox1.Text=predays.ToString();
			checkBox1.Checked=showpopup;
			checkBox2.Checked=genstatistic;
			FNc.Checked=FN;
			MNc.Checked=MN;
			LNc.Checked=LN;
			NNc.Checked=NN;
			BIRTHc.Checked=BIRTH;
			ICQc.Checked=ICQ;
			MAILc.Checked=MAIL;
			HOMEPc.Checked=HOMEP;
			MOBPc.Checked=MOBP;
			WORKPc.Checked=WORKP;
			OTHERc.Checked=OTHER;
		}

		private void textBox1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Only the parse matters: Convert.ToInt16 throws for empty text or letters such as
				// "ab", while "12" or "-5" passes and clears the error icon.
				System.Convert.ToInt16(textBox1.Text);
                errorProvider1.SetError(textBox1, "");
			}
			catch
			{
				errorProvider1.SetError(textBox1, "Enter a number");
				// Cancelling the event keeps focus in the text box until it holds a number.
				e.Cancel=true;			
			}
		}

		private void options_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Runs for OK, Cancel and the title-bar close alike, overwriting every field from the
			// current control states.
			if(radioButton1.Checked)
			{
				save=true;
			}
			else
			{
				save=false;
			}
			// Closing can come before textBox1_Validating has accepted the text (Escape, the
			// title-bar close), so a text that is not a number keeps the old value. MaxLength 2
			// keeps it within -9..99.
			short days;
			if(System.Int16.TryParse(textBox1.Text, out days))
			{
				predays=days;
			}
			showpopup=checkBox1.Checked;
			genstatistic=checkBox2.Checked;
			FN=FNc.Checked;
			MN=MNc.Checked;
			LN=LNc.Checked;
			NN=NNc.Checked;
			BIRTH=BIRTHc.Checked;
			ICQ=ICQc.Checked;
			MAIL=MAILc.Checked;
			HOMEP=HOMEPc.Checked;
			MOBP=MOBPc.Checked;
			WORKP=WORKPc.Checked;
			OTHER=OTHERc.Checked;


		}

		
		private void TabControl1DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			try
			{
				Font myFont;
				Brush backBrush,textbrush;
				// The selected tab gets an italic font, a light blue fill and white text, while
				// the others use the colors the event supplies.
				if (e.Index == tabControl1.SelectedIndex)
				{
					myFont=new Font(e.Font,FontStyle.Italic);
					backBrush = new SolidBrush(Color.FromArgb(136,196,249));
					textbrush = Brushes.White;
				   
				}
				else
				{
					myFont=e.Font;            
					backBrush = new SolidBrush(e.BackColor);
					textbrush = new SolidBrush(e.ForeColor); 
				}
				// Each call fills the whole control area and redraws every tab's caption with the
				// style chosen for e.Index. Each caption rectangle is moved 3 pixels down inside
				// its tab rectangle.
				e.Graphics.FillRectangle(backBrush, 0, 0, tabControl1.Width, tabControl1.Height);
				for (int i = 0; i < tabControl1.TabCount; i++)
				{
					TabPage tabpage = tabControl1.TabPages[i];
					string tabname = tabpage.Text;
					StringFormat sf = new StringFormat();
					sf.Alignment = StringAlignment.Center;
					Rectangle tabRect = tabControl1.GetTabRect(i);
					Rectangle textRect = new Rectangle(tabRect.X,tabRect.Y+3,tabRect.Width,tabRect.Height-3);
					e.Graphics.DrawString(tabname,myFont, textbrush,textRect, sf); 
					sf.Dispose();
				}
				// Only objects created in this method are disposed: Brushes.White is a shared
				// system brush and e.Font belongs to the event, so neither is released.
				if (e.Index == tabControl1.SelectedIndex)
				{
					myFont.Dispose();
					backBrush.Dispose();
				}
				else
				{   backBrush.Dispose();
					textbrush.Dispose();
				}
			}
			catch (System.Exception ex)
			{
				// Drawing errors are shown in a message box instead of propagating out of the
				// paint event.
				System.Windows.Forms.MessageBox.Show(ex.Message,"Error Occurred",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
			}
		}

		private void AnulareMouseEnter(object sender, System.EventArgs e)
		{
			// A button without its own font reports the form's Font, so that object is never
			// disposed, while each later replacement font is.
			Font old = Anulare.Font;
			Anulare.Font = new Font(Anulare.Font,FontStyle.Bold);
			if(old!=Font) old.Dispose();
		}

		private void AnulareMouseLeave(object sender, System.EventArgs e)
		{
			Font old = Anulare.Font;
			// Going back to Regular still creates a new Font, so after the first hover the button
			// always owns its font object.
			Anulare.Font = new Font(Anulare.Font,FontStyle.Regular);		
			if(old!=Font) old.Dispose();
		}

		private void OKMouseEnter(object sender, System.EventArgs e)
		{
			Font old = OK.Font;
			OK.Font = new Font(OK.Font,FontStyle.Bold);
			if(old!=Font) old.Dispose();
		}

		private void OKMouseLeave(object sender, System.EventArgs e)
		{
			Font old = OK.Font;
			OK.Font = new Font(OK.Font,FontStyle.Regular);
			if(old!=Font) old.Dispose();
		}

		private void TabControl1SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int index = tabControl1.SelectedIndex;
			TabPage tp = tabControl1.TabPages[index];
			// Controls[0] is the first control added to the page, groupBox2 or groupBox3, so focus
			// moves into the newly shown tab.
			tp.Controls[0].Select();
		}
	}
}
