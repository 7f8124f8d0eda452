/*
 * Converts between z and p: each button parses one box, passes the value to Module1 and writes the
 * result, formatted to five decimals, into the other box. The stateZ and stateP flags make an edit
 * in one box clear the other, but a button's own write leaves the source box intact.
 */
namespace calc_z_p_byIntgrl
{
	public class Form1 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox textBoxZ;

		private System.Windows.Forms.TextBox textBoxP;

		private System.Windows.Forms.Button buttonCalcP;

		private System.Windows.Forms.Button buttonCalcZ;

		private System.Windows.Forms.Button buttonClose;

		private System.Windows.Forms.Label label1;

		private System.Windows.Forms.Label label2;

		private System.ComponentModel.Container components;

		private int stateZ;

		private int stateP;

		public Form1()
		{
			// If InitializeComponent throws, the finally block disposes the partly built form.
			bool initialized = false;
			try
			{
				this.InitializeComponent();
				initialized = true;
			}
			finally
			{
				if (!initialized)
				{
					base.Dispose(true);
				}
			}
		}

		private void DisposeComponents()
		{
			if (this.components != null)
			{
				this.components.Dispose();
			}
		}

		private void InitializeComponent()
		{
			this.textBoxZ = new System.Windows.Forms.TextBox();
			this.textBoxP = new System.Windows.Forms.TextBox();
			this.buttonCalcP = new System.Windows.Forms.Button();
			this.buttonCalcZ = new System.Windows.Forms.Button();
			this.buttonClose = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			base.SuspendLayout();
			this.textBoxZ.Location = new System.Drawing.Point(115, 35);
			this.textBoxZ.Name = "textBoxZ";
			this.textBoxZ.Size = new System.Drawing.Size(100, 19);
			this.textBoxZ.TabIndex = 0;
			this.textBoxZ.TextChanged += new System.EventHandler(this.textBoxZ_TextChanged);
			this.textBoxP.Location = new System.Drawing.Point(115, 92);
			this.textBoxP.Name = "textBoxP";
			this.textBoxP.Size = new System.Drawing.Size(100, 19);
			this.textBoxP.TabIndex = 1;
			this.textBoxP.TextChanged += new System.EventHandler(this.textBoxP_TextChanged);
			this.buttonCalcP.Location = new System.Drawing.Point(48, 158);
			this.buttonCalcP.Name = "buttonCalcP";
			this.buttonCalcP.Size = new System.Drawing.Size(75, 23);
			this.buttonCalcP.TabIndex = 2;
			this.buttonCalcP.Text = "z -> p";
			this.buttonCalcP.UseVisualStyleBackColor = true;
			this.buttonCalcP.Click += new System.EventHandler(this.buttonCalcP_Click);
			this.buttonCalcZ.Location = new System.Drawing.Point(171, 160);
			this.buttonCalcZ.Name = "buttonCalcZ";
			this.buttonCalcZ.Size = new System.Drawing.Size(75, 23);
			this.buttonCalcZ.TabIndex = 3;
			this.buttonCalcZ.Text = "p -> z";
			this.buttonCalcZ.UseVisualStyleBackColor = true;
			this.buttonCalcZ.Click += new System.EventHandler(this.buttonCalcZ_Click);
			this.buttonClose.Location = new System.Drawing.Point(99, 214);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new System.Drawing.Size(75, 23);
			this.buttonClose.TabIndex = 4;
			this.buttonClose.Text = "Close";
			this.buttonClose.UseVisualStyleBackColor = true;
			this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("MS UI Gothic", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			this.label1.Location = new System.Drawing.Point(81, 35);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(28, 16);
			this.label1.TabIndex = 5;
			this.label1.Text = "z =";
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("MS UI Gothic", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			this.label2.Location = new System.Drawing.Point(81, 91);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(29, 16);
			this.label2.TabIndex = 6;
			this.label2.Text = "p =";
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(284, 263);
			base.Controls.Add(this.label2);
			base.Controls.Add(this.label1);
			base.Controls.Add(this.buttonClose);
			base.Controls.Add(this.buttonCalcZ);
			base.Controls.Add(this.buttonCalcP);
			base.Controls.Add(this.textBoxP);
			base.Controls.Add(this.textBoxZ);
			base.Name = "Form1";
			this.Text = "Form1";
			base.Load += new System.EventHandler(this.Form1_Load);
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		private void buttonClose_Click(object sender, System.EventArgs e)
		{
			base.Close();
		}

		private void buttonCalcP_Click(object sender, System.EventArgs e)
		{
			double z;
			// z must parse.
			if (!double.TryParse(this.textBoxZ.Text, out z))
			{
				System.Windows.Forms.MessageBox.Show("Invalid value for z");
				return;
			}
			// With stateZ at 0, the TextChanged fired by writing textBoxP does not clear textBoxZ.
			this.stateZ = 0;
			this.textBoxP.Text = Module1.lg(z).ToString("F5");
			this.stateZ = 1;
		}

		private void buttonCalcZ_Click(object sender, System.EventArgs e)
		{
			double p;
			// p must lie strictly between 0 and 1; 0.5 passes, 0 and 1 fail.
			if (!double.TryParse(this.textBoxP.Text, out p) || p <= 0.0 || p >= 1.0)
			{
				System.Windows.Forms.MessageBox.Show("Invalid value for p");
				return;
			}
			this.stateP = 0;
			this.textBoxZ.Text = Module1.lh(p).ToString("F5");
			this.stateP = 1;
		}

		private void textBoxZ_TextChanged(object sender, System.EventArgs e)
		{
			// Holding stateZ at 0 while clearing textBoxP stops textBoxP_TextChanged from clearing
			// textBoxZ in turn.
			this.stateZ = 0;
			if (this.stateP == 1)
			{
				this.textBoxP.Text = "";
			}
			this.stateZ = 1;
		}

		private void textBoxP_TextChanged(object sender, System.EventArgs e)
		{
			this.stateP = 0;
			if (this.stateZ == 1)
			{
				this.textBoxZ.Text = "";
			}
			this.stateP = 1;
		}

		private void Form1_Load(object sender, System.EventArgs e)
		{
			// Both flags start at 0, so edits before Load clear nothing.
			this.stateP = 1;
			this.stateZ = 1;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					this.DisposeComponents();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
	}
}
