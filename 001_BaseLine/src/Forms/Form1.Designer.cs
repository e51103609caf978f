namespace BaseLine.Forms
{
	partial class Form1
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.vistaButton1 = new ControlLibrary2015.Buttons.VistaButton();
			this.button1 = new System.Windows.Forms.Button();
			this.userControl_SumaPosibila1 = new BaseLine.UserControls.UserControl_SumaPosibila();
			this.userControl_SumaPosibila2 = new BaseLine.UserControls.UserControl_SumaPosibila();
			this.userControl_SumaPosibila3 = new BaseLine.UserControls.UserControl_SumaPosibila();
			this.userControl_SumaPosibila4 = new BaseLine.UserControls.UserControl_SumaPosibila();
			this.userControl_SumaPosibila5 = new BaseLine.UserControls.UserControl_SumaPosibila();
			this.userControl_SumaPosibila6 = new BaseLine.UserControls.UserControl_SumaPosibila();
			this.userControl_SumaPosibila7 = new BaseLine.UserControls.UserControl_SumaPosibila();
			this.userControl_SumaPosibila8 = new BaseLine.UserControls.UserControl_SumaPosibila();
			this.flowLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.flowLayoutPanel1.Controls.Add(this.userControl_SumaPosibila1);
			this.flowLayoutPanel1.Controls.Add(this.userControl_SumaPosibila2);
			this.flowLayoutPanel1.Controls.Add(this.userControl_SumaPosibila3);
			this.flowLayoutPanel1.Controls.Add(this.userControl_SumaPosibila4);
			this.flowLayoutPanel1.Controls.Add(this.userControl_SumaPosibila5);
			this.flowLayoutPanel1.Controls.Add(this.userControl_SumaPosibila6);
			this.flowLayoutPanel1.Controls.Add(this.userControl_SumaPosibila7);
			this.flowLayoutPanel1.Controls.Add(this.userControl_SumaPosibila8);
			this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
			this.flowLayoutPanel1.Location = new System.Drawing.Point(231, 12);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Size = new System.Drawing.Size(442, 248);
			this.flowLayoutPanel1.TabIndex = 212;
            // 
            // vistaButton1
            // 
            this.vistaButton1.ForeColor = System.Drawing.Color.White;
            this.vistaButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vistaButton1.ImageSize = new System.Drawing.Size(32, 32);
            this.vistaButton1.Location = new System.Drawing.Point(33, 280);
            this.vistaButton1.LookAndFeel.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(35)))), ((int)(((byte)(77)))));
            this.vistaButton1.Name = "vistaButton1";
            this.vistaButton1.SVGImage.SVGPath = "BaseLine.Resources.SVG.plus_add.svg";
            this.vistaButton1.Size = new System.Drawing.Size(230, 91);
            this.vistaButton1.TabIndex = 213;
            this.vistaButton1.Text = "";
			// 
			// button1
			// 
			this.button1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(202)))), ((int)(((byte)(0)))));
			this.button1.ForeColor = System.Drawing.Color.Black;
			this.button1.Location = new System.Drawing.Point(267, 280);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(259, 91);
			this.button1.TabIndex = 214;
			this.button1.Text = "button1";
			this.button1.UseVisualStyleBackColor = false;
			// 
			// userControl_SumaPosibila1
			// 
			this.userControl_SumaPosibila1.Location = new System.Drawing.Point(1, 1);
			this.userControl_SumaPosibila1.Margin = new System.Windows.Forms.Padding(1, 1, 35, 1);
			this.userControl_SumaPosibila1.Name = "userControl_SumaPosibila1";
			this.userControl_SumaPosibila1.Size = new System.Drawing.Size(202, 60);
			this.userControl_SumaPosibila1.SumaIntreaga = new decimal(new int[] {
            3,
            0,
            0,
            0});
			this.userControl_SumaPosibila1.SumaZecimale = new decimal(new int[] {
            39,
            0,
            0,
            65536});
			this.userControl_SumaPosibila1.TabIndex = 0;
            // 
            // userControl_SumaPosibila2
            // 
            this.userControl_SumaPosibila2.Location = new System.Drawing.Point(1, 63);
            this.userControl_SumaPosibila2.Margin = new System.Windows.Forms.Padding(1, 1, 35, 1);
            this.userControl_SumaPosibila2.Name = "userControl_SumaPosibila2";
            this.userControl_SumaPosibila2.Size = new System.Drawing.Size(202, 60);
            this.userControl_SumaPosibila2.SumaIntreaga = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.userControl_SumaPosibila2.SumaZecimale = new decimal(new int[] {
            49,
            0,
            0,
            65536});
            this.userControl_SumaPosibila2.TabIndex = 1;
            // 
            // userControl_SumaPosibila3
            // 
            this.userControl_SumaPosibila3.Location = new System.Drawing.Point(1, 125);
            this.userControl_SumaPosibila3.Margin = new System.Windows.Forms.Padding(1, 1, 35, 1);
            this.userControl_SumaPosibila3.Name = "userControl_SumaPosibila3";
            this.userControl_SumaPosibila3.Size = new System.Drawing.Size(202, 60);
            this.userControl_SumaPosibila3.SumaIntreaga = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.userControl_SumaPosibila3.SumaZecimale = new decimal(new int[] {
            59,
            0,
            0,
            65536});
            this.userControl_SumaPosibila3.TabIndex = 2;
            // 
            // userControl_SumaPosibila4
            // 
            this.userControl_SumaPosibila4.Location = new System.Drawing.Point(1, 187);
            this.userControl_SumaPosibila4.Margin = new System.Windows.Forms.Padding(1, 1, 35, 1);
            this.userControl_SumaPosibila4.Name = "userControl_SumaPosibila4";
            this.userControl_SumaPosibila4.Size = new System.Drawing.Size(202, 60);
            this.userControl_SumaPosibila4.SumaIntreaga = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.userControl_SumaPosibila4.SumaZecimale = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.userControl_SumaPosibila4.TabIndex = 3;
            // 
            // userControl_SumaPosibila5
            // 
            this.userControl_SumaPosibila5.Location = new System.Drawing.Point(239, 1);
            this.userControl_SumaPosibila5.Margin = new System.Windows.Forms.Padding(1, 1, 30, 1);
            this.userControl_SumaPosibila5.Name = "userControl_SumaPosibila5";
            this.userControl_SumaPosibila5.Size = new System.Drawing.Size(202, 60);
            this.userControl_SumaPosibila5.SumaIntreaga = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.userControl_SumaPosibila5.SumaZecimale = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.userControl_SumaPosibila5.TabIndex = 4;
            // 
            // userControl_SumaPosibila6
            // 
            this.userControl_SumaPosibila6.Location = new System.Drawing.Point(239, 63);
            this.userControl_SumaPosibila6.Margin = new System.Windows.Forms.Padding(1, 1, 30, 1);
            this.userControl_SumaPosibila6.Name = "userControl_SumaPosibila6";
            this.userControl_SumaPosibila6.Size = new System.Drawing.Size(202, 60);
            this.userControl_SumaPosibila6.SumaIntreaga = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.userControl_SumaPosibila6.SumaZecimale = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.userControl_SumaPosibila6.TabIndex = 5;
            // 
            // userControl_SumaPosibila7
            // 
            this.userControl_SumaPosibila7.Location = new System.Drawing.Point(239, 125);
            this.userControl_SumaPosibila7.Margin = new System.Windows.Forms.Padding(1, 1, 30, 1);
            this.userControl_SumaPosibila7.Name = "userControl_SumaPosibila7";
            this.userControl_SumaPosibila7.Size = new System.Drawing.Size(202, 60);
            this.userControl_SumaPosibila7.SumaIntreaga = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.userControl_SumaPosibila7.SumaZecimale = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.userControl_SumaPosibila7.TabIndex = 6;
            // 
            // userControl_SumaPosibila8
            // 
            this.userControl_SumaPosibila8.Location = new System.Drawing.Point(239, 187);
            this.userControl_SumaPosibila8.Margin = new System.Windows.Forms.Padding(1, 1, 30, 1);
            this.userControl_SumaPosibila8.Name = "userControl_SumaPosibila8";
            this.userControl_SumaPosibila8.Size = new System.Drawing.Size(202, 60);
            this.userControl_SumaPosibila8.SumaIntreaga = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.userControl_SumaPosibila8.SumaZecimale = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.userControl_SumaPosibila8.TabIndex = 7;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.vistaButton1);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "Form1";
            this.Text = "Form1";
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

		#endregion

		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private UserControls.UserControl_SumaPosibila userControl_SumaPosibila1;
        private UserControls.UserControl_SumaPosibila userControl_SumaPosibila2;
        private UserControls.UserControl_SumaPosibila userControl_SumaPosibila3;
        private UserControls.UserControl_SumaPosibila userControl_SumaPosibila4;
        private UserControls.UserControl_SumaPosibila userControl_SumaPosibila5;
        private UserControls.UserControl_SumaPosibila userControl_SumaPosibila6;
        private UserControls.UserControl_SumaPosibila userControl_SumaPosibila7;
        private UserControls.UserControl_SumaPosibila userControl_SumaPosibila8;
        private ControlLibrary2015.Buttons.VistaButton vistaButton1;
        private System.Windows.Forms.Button button1;
	}
}
