namespace NORDABEX.CWTRAINER
{
    partial class UCCharacterSelector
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

        private void InitializeComponent()
        {
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.checkBox8 = new System.Windows.Forms.CheckBox();
            this.checkBox9 = new System.Windows.Forms.CheckBox();
            this.checkBox10 = new System.Windows.Forms.CheckBox();
            this.checkBox11 = new System.Windows.Forms.CheckBox();
            this.checkBox12 = new System.Windows.Forms.CheckBox();
            this.checkBox13 = new System.Windows.Forms.CheckBox();
            this.checkBox14 = new System.Windows.Forms.CheckBox();
            this.checkBox15 = new System.Windows.Forms.CheckBox();
            this.checkBox16 = new System.Windows.Forms.CheckBox();
            this.checkBox17 = new System.Windows.Forms.CheckBox();
            this.checkBox18 = new System.Windows.Forms.CheckBox();
            this.checkBox19 = new System.Windows.Forms.CheckBox();
            this.checkBox20 = new System.Windows.Forms.CheckBox();
            this.checkBox21 = new System.Windows.Forms.CheckBox();
            this.checkBox22 = new System.Windows.Forms.CheckBox();
            this.checkBox23 = new System.Windows.Forms.CheckBox();
            this.checkBox24 = new System.Windows.Forms.CheckBox();
            this.checkBox25 = new System.Windows.Forms.CheckBox();
            this.checkBox26 = new System.Windows.Forms.CheckBox();
            this.checkBox27 = new System.Windows.Forms.CheckBox();
            this.checkBox28 = new System.Windows.Forms.CheckBox();
            this.checkBox29 = new System.Windows.Forms.CheckBox();
            this.checkBox30 = new System.Windows.Forms.CheckBox();
            this.checkBox31 = new System.Windows.Forms.CheckBox();
            this.checkBox32 = new System.Windows.Forms.CheckBox();
            this.checkBox33 = new System.Windows.Forms.CheckBox();
            this.checkBox34 = new System.Windows.Forms.CheckBox();
            this.checkBox35 = new System.Windows.Forms.CheckBox();
            this.checkBox36 = new System.Windows.Forms.CheckBox();
            this.checkBox37 = new System.Windows.Forms.CheckBox();
            this.checkBox38 = new System.Windows.Forms.CheckBox();
            this.checkBox39 = new System.Windows.Forms.CheckBox();
            this.checkBox40 = new System.Windows.Forms.CheckBox();
            this.checkBox41 = new System.Windows.Forms.CheckBox();
            this.checkBox42 = new System.Windows.Forms.CheckBox();
            this.checkBox43 = new System.Windows.Forms.CheckBox();
            this.checkBox44 = new System.Windows.Forms.CheckBox();
            this.checkBox45 = new System.Windows.Forms.CheckBox();
            this.checkBox46 = new System.Windows.Forms.CheckBox();
            this.checkBox47 = new System.Windows.Forms.CheckBox();
            this.checkBox48 = new System.Windows.Forms.CheckBox();
            this.checkBox49 = new System.Windows.Forms.CheckBox();
            this.checkBox50 = new System.Windows.Forms.CheckBox();
            this.checkBox51 = new System.Windows.Forms.CheckBox();
            this.checkBox52 = new System.Windows.Forms.CheckBox();
            this.checkBox53 = new System.Windows.Forms.CheckBox();
            this.checkBox54 = new System.Windows.Forms.CheckBox();
            this.checkBox55 = new System.Windows.Forms.CheckBox();
            this.checkBox56 = new System.Windows.Forms.CheckBox();
            this.checkBox57 = new System.Windows.Forms.CheckBox();
            this.checkBox58 = new System.Windows.Forms.CheckBox();
            this.checkBox59 = new System.Windows.Forms.CheckBox();
            this.checkBox60 = new System.Windows.Forms.CheckBox();
            this.checkBox61 = new System.Windows.Forms.CheckBox();
            this.checkBox62 = new System.Windows.Forms.CheckBox();
            this.checkBox63 = new System.Windows.Forms.CheckBox();
            this.checkBox64 = new System.Windows.Forms.CheckBox();
            this.checkBox65 = new System.Windows.Forms.CheckBox();
            this.checkBox66 = new System.Windows.Forms.CheckBox();
            this.checkBox67 = new System.Windows.Forms.CheckBox();
            this.checkBox68 = new System.Windows.Forms.CheckBox();
            this.checkBox69 = new System.Windows.Forms.CheckBox();
            this.checkBox70 = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // checkBox1
            // 
            this.checkBox1.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox1.Location = new System.Drawing.Point(2, 32);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.checkBox1.Size = new System.Drawing.Size(25, 25);
            this.checkBox1.TabIndex = 1;
            this.checkBox1.Tag = "";
            this.checkBox1.Text = "";
            this.checkBox1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // checkBox2
            // 
            this.checkBox2.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox2.Location = new System.Drawing.Point(26, 32);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.checkBox2.Size = new System.Drawing.Size(25, 25);
            this.checkBox2.TabIndex = 2;
            this.checkBox2.Tag = "";
            this.checkBox2.Text = "";
            this.checkBox2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // checkBox3
            // 
            this.checkBox3.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox3.Location = new System.Drawing.Point(50, 32);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.checkBox3.Size = new System.Drawing.Size(25, 25);
            this.checkBox3.TabIndex = 3;
            this.checkBox3.Tag = "";
            this.checkBox3.Text = "";
            this.checkBox3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // checkBox4
            // 
            this.checkBox4.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox4.Location = new System.Drawing.Point(122, 32);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.checkBox4.Size = new System.Drawing.Size(25, 25);
            this.checkBox4.TabIndex = 6;
            this.checkBox4.Tag = "";
            this.checkBox4.Text = "";
            this.checkBox4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox4.UseVisualStyleBackColor = true;
            // 
            // checkBox5
            // 
            this.checkBox5.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox5.Location = new System.Drawing.Point(98, 32);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.checkBox5.Size = new System.Drawing.Size(25, 25);
            this.checkBox5.TabIndex = 5;
            this.checkBox5.Tag = "";
            this.checkBox5.Text = "";
            this.checkBox5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox5.UseVisualStyleBackColor = true;
            // 
            // checkBox6
            // 
            this.checkBox6.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox6.Location = new System.Drawing.Point(74, 32);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.checkBox6.Size = new System.Drawing.Size(25, 25);
            this.checkBox6.TabIndex = 4;
            this.checkBox6.Tag = "";
            this.checkBox6.Text = "";
            this.checkBox6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox6.UseVisualStyleBackColor = true;
            // 
            // checkBox7
            // 
            this.checkBox7.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox7.Location = new System.Drawing.Point(266, 32);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.checkBox7.Size = new System.Drawing.Size(25, 25);
            this.checkBox7.TabIndex = 12;
            this.checkBox7.Tag = "";
            this.checkBox7.Text = "";
            this.checkBox7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox7.UseVisualStyleBackColor = true;
            // 
            // checkBox8
            // 
            this.checkBox8.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox8.Location = new System.Drawing.Point(242, 32);
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.checkBox8.Size = new System.Drawing.Size(25, 25);
            this.checkBox8.TabIndex = 11;
            this.checkBox8.Tag = "";
            this.checkBox8.Text = "";
            this.checkBox8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox8.UseVisualStyleBackColor = true;
            // 
            // checkBox9
            // 
            this.checkBox9.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox9.Location = new System.Drawing.Point(218, 32);
            this.checkBox9.Name = "checkBox9";
            this.checkBox9.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.checkBox9.Size = new System.Drawing.Size(25, 25);
            this.checkBox9.TabIndex = 10;
            this.checkBox9.Tag = "";
            this.checkBox9.Text = "";
            this.checkBox9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox9.UseVisualStyleBackColor = true;
            // 
            // checkBox10
            // 
            this.checkBox10.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox10.Location = new System.Drawing.Point(194, 32);
            this.checkBox10.Name = "checkBox10";
            this.checkBox10.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.checkBox10.Size = new System.Drawing.Size(25, 25);
            this.checkBox10.TabIndex = 9;
            this.checkBox10.Tag = "";
            this.checkBox10.Text = "";
            this.checkBox10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox10.UseVisualStyleBackColor = true;
            // 
            // checkBox11
            // 
            this.checkBox11.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox11.Location = new System.Drawing.Point(170, 32);
            this.checkBox11.Name = "checkBox11";
            this.checkBox11.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.checkBox11.Size = new System.Drawing.Size(25, 25);
            this.checkBox11.TabIndex = 8;
            this.checkBox11.Tag = "";
            this.checkBox11.Text = "";
            this.checkBox11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox11.UseVisualStyleBackColor = true;
            // 
            // checkBox12
            // 
            this.checkBox12.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox12.Location = new System.Drawing.Point(146, 32);
            this.checkBox12.Name = "checkBox12";
            this.checkBox12.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.checkBox12.Size = new System.Drawing.Size(25, 25);
            this.checkBox12.TabIndex = 7;
            this.checkBox12.Tag = "";
            this.checkBox12.Text = "";
            this.checkBox12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox12.UseVisualStyleBackColor = true;
            // 
            // checkBox13
            // 
            this.checkBox13.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox13.Location = new System.Drawing.Point(266, 56);
            this.checkBox13.Name = "checkBox13";
            this.checkBox13.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.checkBox13.Size = new System.Drawing.Size(25, 25);
            this.checkBox13.TabIndex = 24;
            this.checkBox13.Tag = "";
            this.checkBox13.Text = "";
            this.checkBox13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox13.UseVisualStyleBackColor = true;
            // 
            // checkBox14
            // 
            this.checkBox14.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox14.Location = new System.Drawing.Point(242, 56);
            this.checkBox14.Name = "checkBox14";
            this.checkBox14.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.checkBox14.Size = new System.Drawing.Size(25, 25);
            this.checkBox14.TabIndex = 23;
            this.checkBox14.Tag = "";
            this.checkBox14.Text = "";
            this.checkBox14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox14.UseVisualStyleBackColor = true;
            // 
            // checkBox15
            // 
            this.checkBox15.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox15.Location = new System.Drawing.Point(218, 56);
            this.checkBox15.Name = "checkBox15";
            this.checkBox15.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.checkBox15.Size = new System.Drawing.Size(25, 25);
            this.checkBox15.TabIndex = 22;
            this.checkBox15.Tag = "";
            this.checkBox15.Text = "";
            this.checkBox15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox15.UseVisualStyleBackColor = true;
            // 
            // checkBox16
            // 
            this.checkBox16.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox16.Location = new System.Drawing.Point(194, 56);
            this.checkBox16.Name = "checkBox16";
            this.checkBox16.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.checkBox16.Size = new System.Drawing.Size(25, 25);
            this.checkBox16.TabIndex = 21;
            this.checkBox16.Tag = "";
            this.checkBox16.Text = "";
            this.checkBox16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox16.UseVisualStyleBackColor = true;
            // 
            // checkBox17
            // 
            this.checkBox17.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox17.Location = new System.Drawing.Point(170, 56);
            this.checkBox17.Name = "checkBox17";
            this.checkBox17.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.checkBox17.Size = new System.Drawing.Size(25, 25);
            this.checkBox17.TabIndex = 20;
            this.checkBox17.Tag = "";
            this.checkBox17.Text = "";
            this.checkBox17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox17.UseVisualStyleBackColor = true;
            // 
            // checkBox18
            // 
            this.checkBox18.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox18.Location = new System.Drawing.Point(146, 56);
            this.checkBox18.Name = "checkBox18";
            this.checkBox18.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.checkBox18.Size = new System.Drawing.Size(25, 25);
            this.checkBox18.TabIndex = 19;
            this.checkBox18.Tag = "";
            this.checkBox18.Text = "";
            this.checkBox18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox18.UseVisualStyleBackColor = true;
            // 
            // checkBox19
            // 
            this.checkBox19.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox19.Location = new System.Drawing.Point(122, 56);
            this.checkBox19.Name = "checkBox19";
            this.checkBox19.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.checkBox19.Size = new System.Drawing.Size(25, 25);
            this.checkBox19.TabIndex = 18;
            this.checkBox19.Tag = "";
            this.checkBox19.Text = "";
            this.checkBox19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox19.UseVisualStyleBackColor = true;
            // 
            // checkBox20
            // 
            this.checkBox20.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox20.Location = new System.Drawing.Point(98, 56);
            this.checkBox20.Name = "checkBox20";
            this.checkBox20.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.checkBox20.Size = new System.Drawing.Size(25, 25);
            this.checkBox20.TabIndex = 17;
            this.checkBox20.Tag = "";
            this.checkBox20.Text = "";
            this.checkBox20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox20.UseVisualStyleBackColor = true;
            // 
            // checkBox21
            // 
            this.checkBox21.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox21.Location = new System.Drawing.Point(74, 56);
            this.checkBox21.Name = "checkBox21";
            this.checkBox21.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.checkBox21.Size = new System.Drawing.Size(25, 25);
            this.checkBox21.TabIndex = 16;
            this.checkBox21.Tag = "";
            this.checkBox21.Text = "";
            this.checkBox21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox21.UseVisualStyleBackColor = true;
            // 
            // checkBox22
            // 
            this.checkBox22.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox22.Location = new System.Drawing.Point(50, 56);
            this.checkBox22.Name = "checkBox22";
            this.checkBox22.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.checkBox22.Size = new System.Drawing.Size(25, 25);
            this.checkBox22.TabIndex = 15;
            this.checkBox22.Tag = "";
            this.checkBox22.Text = "";
            this.checkBox22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox22.UseVisualStyleBackColor = true;
            // 
            // checkBox23
            // 
            this.checkBox23.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox23.Location = new System.Drawing.Point(26, 56);
            this.checkBox23.Name = "checkBox23";
            this.checkBox23.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.checkBox23.Size = new System.Drawing.Size(25, 25);
            this.checkBox23.TabIndex = 14;
            this.checkBox23.Tag = "";
            this.checkBox23.Text = "";
            this.checkBox23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox23.UseVisualStyleBackColor = true;
            // 
            // checkBox24
            // 
            this.checkBox24.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox24.Location = new System.Drawing.Point(2, 56);
            this.checkBox24.Name = "checkBox24";
            this.checkBox24.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.checkBox24.Size = new System.Drawing.Size(25, 25);
            this.checkBox24.TabIndex = 13;
            this.checkBox24.Tag = "";
            this.checkBox24.Text = "";
            this.checkBox24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox24.UseVisualStyleBackColor = true;
            // 
            // checkBox25
            // 
            this.checkBox25.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox25.Location = new System.Drawing.Point(218, 2);
            this.checkBox25.Name = "checkBox25";
            this.checkBox25.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.checkBox25.Size = new System.Drawing.Size(25, 25);
            this.checkBox25.TabIndex = 34;
            this.checkBox25.Tag = "";
            this.checkBox25.Text = "";
            this.checkBox25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox25.UseVisualStyleBackColor = true;
            // 
            // checkBox26
            // 
            this.checkBox26.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox26.Location = new System.Drawing.Point(194, 2);
            this.checkBox26.Name = "checkBox26";
            this.checkBox26.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.checkBox26.Size = new System.Drawing.Size(25, 25);
            this.checkBox26.TabIndex = 33;
            this.checkBox26.Tag = "";
            this.checkBox26.Text = "";
            this.checkBox26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox26.UseVisualStyleBackColor = true;
            // 
            // checkBox27
            // 
            this.checkBox27.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox27.Location = new System.Drawing.Point(170, 2);
            this.checkBox27.Name = "checkBox27";
            this.checkBox27.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.checkBox27.Size = new System.Drawing.Size(25, 25);
            this.checkBox27.TabIndex = 32;
            this.checkBox27.Tag = "";
            this.checkBox27.Text = "";
            this.checkBox27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox27.UseVisualStyleBackColor = true;
            // 
            // checkBox28
            // 
            this.checkBox28.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox28.Location = new System.Drawing.Point(146, 2);
            this.checkBox28.Name = "checkBox28";
            this.checkBox28.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.checkBox28.Size = new System.Drawing.Size(25, 25);
            this.checkBox28.TabIndex = 31;
            this.checkBox28.Tag = "";
            this.checkBox28.Text = "";
            this.checkBox28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox28.UseVisualStyleBackColor = true;
            // 
            // checkBox29
            // 
            this.checkBox29.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox29.Location = new System.Drawing.Point(122, 2);
            this.checkBox29.Name = "checkBox29";
            this.checkBox29.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.checkBox29.Size = new System.Drawing.Size(25, 25);
            this.checkBox29.TabIndex = 30;
            this.checkBox29.Tag = "";
            this.checkBox29.Text = "";
            this.checkBox29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox29.UseVisualStyleBackColor = true;
            // 
            // checkBox30
            // 
            this.checkBox30.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox30.Location = new System.Drawing.Point(98, 2);
            this.checkBox30.Name = "checkBox30";
            this.checkBox30.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.checkBox30.Size = new System.Drawing.Size(25, 25);
            this.checkBox30.TabIndex = 29;
            this.checkBox30.Tag = "";
            this.checkBox30.Text = "";
            this.checkBox30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox30.UseVisualStyleBackColor = true;
            // 
            // checkBox31
            // 
            this.checkBox31.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox31.Location = new System.Drawing.Point(74, 2);
            this.checkBox31.Name = "checkBox31";
            this.checkBox31.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.checkBox31.Size = new System.Drawing.Size(25, 25);
            this.checkBox31.TabIndex = 28;
            this.checkBox31.Tag = "";
            this.checkBox31.Text = "";
            this.checkBox31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox31.UseVisualStyleBackColor = true;
            // 
            // checkBox32
            // 
            this.checkBox32.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox32.Location = new System.Drawing.Point(50, 2);
            this.checkBox32.Name = "checkBox32";
            this.checkBox32.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.checkBox32.Size = new System.Drawing.Size(25, 25);
            this.checkBox32.TabIndex = 27;
            this.checkBox32.Tag = "";
            this.checkBox32.Text = "";
            this.checkBox32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox32.UseVisualStyleBackColor = true;
            // 
            // checkBox33
            // 
            this.checkBox33.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox33.Location = new System.Drawing.Point(26, 2);
            this.checkBox33.Name = "checkBox33";
            this.checkBox33.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.checkBox33.Size = new System.Drawing.Size(25, 25);
            this.checkBox33.TabIndex = 26;
            this.checkBox33.Tag = "";
            this.checkBox33.Text = "";
            this.checkBox33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox33.UseVisualStyleBackColor = true;
            // 
            // checkBox34
            // 
            this.checkBox34.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox34.Location = new System.Drawing.Point(2, 2);
            this.checkBox34.Name = "checkBox34";
            this.checkBox34.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.checkBox34.Size = new System.Drawing.Size(25, 25);
            this.checkBox34.TabIndex = 25;
            this.checkBox34.Tag = "";
            this.checkBox34.Text = "";
            this.checkBox34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox34.UseVisualStyleBackColor = true;
            // 
            // checkBox35
            // 
            this.checkBox35.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox35.Location = new System.Drawing.Point(26, 80);
            this.checkBox35.Name = "checkBox35";
            this.checkBox35.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.checkBox35.Size = new System.Drawing.Size(25, 25);
            this.checkBox35.TabIndex = 38;
            this.checkBox35.Tag = "";
            this.checkBox35.Text = "";
            this.checkBox35.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox35.UseVisualStyleBackColor = true;
            // 
            // checkBox36
            // 
            this.checkBox36.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox36.Location = new System.Drawing.Point(2, 80);
            this.checkBox36.Name = "checkBox36";
            this.checkBox36.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.checkBox36.Size = new System.Drawing.Size(25, 25);
            this.checkBox36.TabIndex = 37;
            this.checkBox36.Tag = "";
            this.checkBox36.Text = "";
            this.checkBox36.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox36.UseVisualStyleBackColor = true;
            // 
            // checkBox37
            // 
            this.checkBox37.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox37.Location = new System.Drawing.Point(266, 109);
            this.checkBox37.Name = "checkBox37";
            this.checkBox37.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.checkBox37.Size = new System.Drawing.Size(25, 25);
            this.checkBox37.TabIndex = 60;
            this.checkBox37.Tag = "";
            this.checkBox37.Text = "";
            this.checkBox37.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox37.UseVisualStyleBackColor = true;
            // 
            // checkBox38
            // 
            this.checkBox38.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox38.Location = new System.Drawing.Point(242, 109);
            this.checkBox38.Name = "checkBox38";
            this.checkBox38.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.checkBox38.Size = new System.Drawing.Size(25, 25);
            this.checkBox38.TabIndex = 59;
            this.checkBox38.Tag = "";
            this.checkBox38.Text = "";
            this.checkBox38.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox38.UseVisualStyleBackColor = true;
            // 
            // checkBox39
            // 
            this.checkBox39.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox39.Location = new System.Drawing.Point(218, 109);
            this.checkBox39.Name = "checkBox39";
            this.checkBox39.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.checkBox39.Size = new System.Drawing.Size(25, 25);
            this.checkBox39.TabIndex = 58;
            this.checkBox39.Tag = "";
            this.checkBox39.Text = "";
            this.checkBox39.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox39.UseVisualStyleBackColor = true;
            // 
            // checkBox40
            // 
            this.checkBox40.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox40.Location = new System.Drawing.Point(194, 109);
            this.checkBox40.Name = "checkBox40";
            this.checkBox40.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.checkBox40.Size = new System.Drawing.Size(25, 25);
            this.checkBox40.TabIndex = 57;
            this.checkBox40.Tag = "";
            this.checkBox40.Text = "";
            this.checkBox40.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox40.UseVisualStyleBackColor = true;
            // 
            // checkBox41
            // 
            this.checkBox41.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox41.Location = new System.Drawing.Point(170, 109);
            this.checkBox41.Name = "checkBox41";
            this.checkBox41.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.checkBox41.Size = new System.Drawing.Size(25, 25);
            this.checkBox41.TabIndex = 56;
            this.checkBox41.Tag = "";
            this.checkBox41.Text = "";
            this.checkBox41.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox41.UseVisualStyleBackColor = true;
            // 
            // checkBox42
            // 
            this.checkBox42.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox42.Location = new System.Drawing.Point(146, 109);
            this.checkBox42.Name = "checkBox42";
            this.checkBox42.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.checkBox42.Size = new System.Drawing.Size(25, 25);
            this.checkBox42.TabIndex = 55;
            this.checkBox42.Tag = "";
            this.checkBox42.Text = "";
            this.checkBox42.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox42.UseVisualStyleBackColor = true;
            // 
            // checkBox43
            // 
            this.checkBox43.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox43.Location = new System.Drawing.Point(122, 109);
            this.checkBox43.Name = "checkBox43";
            this.checkBox43.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.checkBox43.Size = new System.Drawing.Size(25, 25);
            this.checkBox43.TabIndex = 54;
            this.checkBox43.Tag = "";
            this.checkBox43.Text = "";
            this.checkBox43.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox43.UseVisualStyleBackColor = true;
            // 
            // checkBox44
            // 
            this.checkBox44.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox44.Location = new System.Drawing.Point(98, 109);
            this.checkBox44.Name = "checkBox44";
            this.checkBox44.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.checkBox44.Size = new System.Drawing.Size(25, 25);
            this.checkBox44.TabIndex = 53;
            this.checkBox44.Tag = "";
            this.checkBox44.Text = "";
            this.checkBox44.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox44.UseVisualStyleBackColor = true;
            // 
            // checkBox45
            // 
            this.checkBox45.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox45.Location = new System.Drawing.Point(74, 109);
            this.checkBox45.Name = "checkBox45";
            this.checkBox45.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.checkBox45.Size = new System.Drawing.Size(25, 25);
            this.checkBox45.TabIndex = 52;
            this.checkBox45.Tag = "";
            this.checkBox45.Text = "";
            this.checkBox45.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox45.UseVisualStyleBackColor = true;
            // 
            // checkBox46
            // 
            this.checkBox46.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox46.Location = new System.Drawing.Point(50, 109);
            this.checkBox46.Name = "checkBox46";
            this.checkBox46.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.checkBox46.Size = new System.Drawing.Size(25, 25);
            this.checkBox46.TabIndex = 51;
            this.checkBox46.Tag = "";
            this.checkBox46.Text = "";
            this.checkBox46.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox46.UseVisualStyleBackColor = true;
            // 
            // checkBox47
            // 
            this.checkBox47.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox47.Location = new System.Drawing.Point(26, 109);
            this.checkBox47.Name = "checkBox47";
            this.checkBox47.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.checkBox47.Size = new System.Drawing.Size(25, 25);
            this.checkBox47.TabIndex = 50;
            this.checkBox47.Tag = "";
            this.checkBox47.Text = "";
            this.checkBox47.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox47.UseVisualStyleBackColor = true;
            // 
            // checkBox48
            // 
            this.checkBox48.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox48.Location = new System.Drawing.Point(2, 109);
            this.checkBox48.Name = "checkBox48";
            this.checkBox48.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.checkBox48.Size = new System.Drawing.Size(25, 25);
            this.checkBox48.TabIndex = 49;
            this.checkBox48.Tag = "";
            this.checkBox48.Text = "";
            this.checkBox48.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox48.UseVisualStyleBackColor = true;
            // 
            // checkBox49
            // 
            this.checkBox49.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox49.Location = new System.Drawing.Point(33, 161);
            this.checkBox49.Name = "checkBox49";
            this.checkBox49.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.checkBox49.Size = new System.Drawing.Size(32, 25);
            this.checkBox49.TabIndex = 64;
            this.checkBox49.Tag = "";
            this.checkBox49.Text = "";
            this.checkBox49.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox49.UseVisualStyleBackColor = true;
            // 
            // checkBox50
            // 
            this.checkBox50.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox50.Location = new System.Drawing.Point(2, 161);
            this.checkBox50.Margin = new System.Windows.Forms.Padding(0);
            this.checkBox50.Name = "checkBox50";
            this.checkBox50.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.checkBox50.Size = new System.Drawing.Size(32, 25);
            this.checkBox50.TabIndex = 63;
            this.checkBox50.Tag = "";
            this.checkBox50.Text = "";
            this.checkBox50.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox50.UseVisualStyleBackColor = true;
            // 
            // checkBox51
            // 
            this.checkBox51.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox51.Location = new System.Drawing.Point(26, 133);
            this.checkBox51.Name = "checkBox51";
            this.checkBox51.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.checkBox51.Size = new System.Drawing.Size(25, 25);
            this.checkBox51.TabIndex = 62;
            this.checkBox51.Tag = "";
            this.checkBox51.Text = "";
            this.checkBox51.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox51.UseVisualStyleBackColor = true;
            // 
            // checkBox52
            // 
            this.checkBox52.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox52.Location = new System.Drawing.Point(2, 133);
            this.checkBox52.Name = "checkBox52";
            this.checkBox52.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.checkBox52.Size = new System.Drawing.Size(25, 25);
            this.checkBox52.TabIndex = 61;
            this.checkBox52.Tag = "";
            this.checkBox52.Text = "";
            this.checkBox52.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox52.UseVisualStyleBackColor = true;
            // 
            // checkBox53
            // 
            this.checkBox53.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox53.Location = new System.Drawing.Point(50, 133);
            this.checkBox53.Name = "checkBox53";
            this.checkBox53.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.checkBox53.Size = new System.Drawing.Size(25, 25);
            this.checkBox53.TabIndex = 73;
            this.checkBox53.Tag = "";
            this.checkBox53.Text = "";
            this.checkBox53.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox53.UseVisualStyleBackColor = true;
            // 
            // checkBox54
            // 
            this.checkBox54.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox54.Location = new System.Drawing.Point(74, 133);
            this.checkBox54.Name = "checkBox54";
            this.checkBox54.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.checkBox54.Size = new System.Drawing.Size(25, 25);
            this.checkBox54.TabIndex = 74;
            this.checkBox54.Tag = "";
            this.checkBox54.Text = "";
            this.checkBox54.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox54.UseVisualStyleBackColor = true;
            // 
            // checkBox55
            // 
            this.checkBox55.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox55.Location = new System.Drawing.Point(98, 133);
            this.checkBox55.Name = "checkBox55";
            this.checkBox55.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.checkBox55.Size = new System.Drawing.Size(25, 25);
            this.checkBox55.TabIndex = 75;
            this.checkBox55.Tag = "";
            this.checkBox55.Text = "";
            this.checkBox55.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox55.UseVisualStyleBackColor = true;
            // 
            // checkBox56
            // 
            this.checkBox56.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox56.Location = new System.Drawing.Point(122, 133);
            this.checkBox56.Name = "checkBox56";
            this.checkBox56.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.checkBox56.Size = new System.Drawing.Size(25, 25);
            this.checkBox56.TabIndex = 76;
            this.checkBox56.Tag = "";
            this.checkBox56.Text = "";
            this.checkBox56.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox56.UseVisualStyleBackColor = true;
            // 
            // checkBox57
            // 
            this.checkBox57.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox57.Location = new System.Drawing.Point(146, 133);
            this.checkBox57.Name = "checkBox57";
            this.checkBox57.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.checkBox57.Size = new System.Drawing.Size(25, 25);
            this.checkBox57.TabIndex = 77;
            this.checkBox57.Tag = "";
            this.checkBox57.Text = "";
            this.checkBox57.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox57.UseVisualStyleBackColor = true;
            // 
            // checkBox58
            // 
            this.checkBox58.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox58.Location = new System.Drawing.Point(64, 161);
            this.checkBox58.Name = "checkBox58";
            this.checkBox58.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.checkBox58.Size = new System.Drawing.Size(32, 25);
            this.checkBox58.TabIndex = 78;
            this.checkBox58.Tag = "";
            this.checkBox58.Text = "";
            this.checkBox58.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox58.UseVisualStyleBackColor = true;
            // 
            // checkBox59
            // 
            this.checkBox59.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox59.Location = new System.Drawing.Point(95, 161);
            this.checkBox59.Name = "checkBox59";
            this.checkBox59.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.checkBox59.Size = new System.Drawing.Size(32, 25);
            this.checkBox59.TabIndex = 79;
            this.checkBox59.Tag = "";
            this.checkBox59.Text = "";
            this.checkBox59.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox59.UseVisualStyleBackColor = true;
            // 
            // checkBox60
            // 
            this.checkBox60.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox60.Location = new System.Drawing.Point(219, 161);
            this.checkBox60.Name = "checkBox60";
            this.checkBox60.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.checkBox60.Size = new System.Drawing.Size(32, 25);
            this.checkBox60.TabIndex = 83;
            this.checkBox60.Tag = "";
            this.checkBox60.Text = "";
            this.checkBox60.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox60.UseVisualStyleBackColor = true;
            // 
            // checkBox61
            // 
            this.checkBox61.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox61.Location = new System.Drawing.Point(188, 161);
            this.checkBox61.Name = "checkBox61";
            this.checkBox61.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.checkBox61.Size = new System.Drawing.Size(32, 25);
            this.checkBox61.TabIndex = 82;
            this.checkBox61.Tag = "";
            this.checkBox61.Text = "";
            this.checkBox61.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox61.UseVisualStyleBackColor = true;
            // 
            // checkBox62
            // 
            this.checkBox62.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox62.Location = new System.Drawing.Point(157, 161);
            this.checkBox62.Name = "checkBox62";
            this.checkBox62.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.checkBox62.Size = new System.Drawing.Size(32, 25);
            this.checkBox62.TabIndex = 81;
            this.checkBox62.Tag = "";
            this.checkBox62.Text = "";
            this.checkBox62.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox62.UseVisualStyleBackColor = true;
            // 
            // checkBox63
            // 
            this.checkBox63.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox63.Location = new System.Drawing.Point(126, 161);
            this.checkBox63.Margin = new System.Windows.Forms.Padding(0);
            this.checkBox63.Name = "checkBox63";
            this.checkBox63.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.checkBox63.Size = new System.Drawing.Size(32, 25);
            this.checkBox63.TabIndex = 80;
            this.checkBox63.Tag = "";
            this.checkBox63.Text = "";
            this.checkBox63.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox63.UseVisualStyleBackColor = true;
            // 
            // checkBox64
            // 
            this.checkBox64.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox64.Location = new System.Drawing.Point(250, 161);
            this.checkBox64.Name = "checkBox64";
            this.checkBox64.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.checkBox64.Size = new System.Drawing.Size(32, 25);
            this.checkBox64.TabIndex = 84;
            this.checkBox64.Tag = "";
            this.checkBox64.Text = "";
            this.checkBox64.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox64.UseVisualStyleBackColor = true;
            // 
            // checkBox65
            // 
            this.checkBox65.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox65.Location = new System.Drawing.Point(157, 185);
            this.checkBox65.Name = "checkBox65";
            this.checkBox65.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.checkBox65.Size = new System.Drawing.Size(32, 25);
            this.checkBox65.TabIndex = 90;
            this.checkBox65.Tag = "";
            this.checkBox65.Text = "";
            this.checkBox65.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox65.UseVisualStyleBackColor = true;
            // 
            // checkBox66
            // 
            this.checkBox66.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox66.Location = new System.Drawing.Point(126, 185);
            this.checkBox66.Margin = new System.Windows.Forms.Padding(0);
            this.checkBox66.Name = "checkBox66";
            this.checkBox66.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.checkBox66.Size = new System.Drawing.Size(32, 25);
            this.checkBox66.TabIndex = 89;
            this.checkBox66.Tag = "";
            this.checkBox66.Text = "";
            this.checkBox66.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox66.UseVisualStyleBackColor = true;
            // 
            // checkBox67
            // 
            this.checkBox67.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox67.Location = new System.Drawing.Point(95, 185);
            this.checkBox67.Name = "checkBox67";
            this.checkBox67.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.checkBox67.Size = new System.Drawing.Size(32, 25);
            this.checkBox67.TabIndex = 88;
            this.checkBox67.Tag = "";
            this.checkBox67.Text = "";
            this.checkBox67.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox67.UseVisualStyleBackColor = true;
            // 
            // checkBox68
            // 
            this.checkBox68.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox68.Font = new System.Drawing.Font("", 6.75F);
            this.checkBox68.Location = new System.Drawing.Point(64, 185);
            this.checkBox68.Name = "checkBox68";
            this.checkBox68.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.checkBox68.Size = new System.Drawing.Size(32, 25);
            this.checkBox68.TabIndex = 87;
            this.checkBox68.Tag = "";
            this.checkBox68.Text = "";
            this.checkBox68.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox68.UseVisualStyleBackColor = true;
            // 
            // checkBox69
            // 
            this.checkBox69.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox69.Font = new System.Drawing.Font("", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox69.Location = new System.Drawing.Point(33, 185);
            this.checkBox69.Name = "checkBox69";
            this.checkBox69.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.checkBox69.Size = new System.Drawing.Size(32, 25);
            this.checkBox69.TabIndex = 86;
            this.checkBox69.Tag = "";
            this.checkBox69.Text = "";
            this.checkBox69.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox69.UseVisualStyleBackColor = true;
            // 
            // checkBox70
            // 
            this.checkBox70.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox70.Location = new System.Drawing.Point(2, 185);
            this.checkBox70.Margin = new System.Windows.Forms.Padding(0);
            this.checkBox70.Name = "checkBox70";
            this.checkBox70.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.checkBox70.Size = new System.Drawing.Size(32, 25);
            this.checkBox70.TabIndex = 85;
            this.checkBox70.Tag = "";
            this.checkBox70.Text = "";
            this.checkBox70.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox70.UseVisualStyleBackColor = true;
            // 
            // UCCharacterSelector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.Controls.Add(this.checkBox65);
            this.Controls.Add(this.checkBox66);
            this.Controls.Add(this.checkBox67);
            this.Controls.Add(this.checkBox68);
            this.Controls.Add(this.checkBox69);
            this.Controls.Add(this.checkBox70);
            this.Controls.Add(this.checkBox64);
            this.Controls.Add(this.checkBox60);
            this.Controls.Add(this.checkBox61);
            this.Controls.Add(this.checkBox62);
            this.Controls.Add(this.checkBox63);
            this.Controls.Add(this.checkBox59);
            this.Controls.Add(this.checkBox58);
            this.Controls.Add(this.checkBox57);
            this.Controls.Add(this.checkBox56);
            this.Controls.Add(this.checkBox55);
            this.Controls.Add(this.checkBox54);
            this.Controls.Add(this.checkBox53);
            this.Controls.Add(this.checkBox49);
            this.Controls.Add(this.checkBox50);
            this.Controls.Add(this.checkBox51);
            this.Controls.Add(this.checkBox52);
            this.Controls.Add(this.checkBox37);
            this.Controls.Add(this.checkBox38);
            this.Controls.Add(this.checkBox39);
            this.Controls.Add(this.checkBox40);
            this.Controls.Add(this.checkBox41);
            this.Controls.Add(this.checkBox42);
            this.Controls.Add(this.checkBox43);
            this.Controls.Add(this.checkBox44);
            this.Controls.Add(this.checkBox45);
            this.Controls.Add(this.checkBox46);
            this.Controls.Add(this.checkBox47);
            this.Controls.Add(this.checkBox48);
            this.Controls.Add(this.checkBox35);
            this.Controls.Add(this.checkBox36);
            this.Controls.Add(this.checkBox25);
            this.Controls.Add(this.checkBox26);
            this.Controls.Add(this.checkBox27);
            this.Controls.Add(this.checkBox28);
            this.Controls.Add(this.checkBox29);
            this.Controls.Add(this.checkBox30);
            this.Controls.Add(this.checkBox31);
            this.Controls.Add(this.checkBox32);
            this.Controls.Add(this.checkBox33);
            this.Controls.Add(this.checkBox34);
            this.Controls.Add(this.checkBox13);
            this.Controls.Add(this.checkBox14);
            this.Controls.Add(this.checkBox15);
            this.Controls.Add(this.checkBox16);
            this.Controls.Add(this.checkBox17);
            this.Controls.Add(this.checkBox18);
            this.Controls.Add(this.checkBox19);
            this.Controls.Add(this.checkBox20);
            this.Controls.Add(this.checkBox21);
            this.Controls.Add(this.checkBox22);
            this.Controls.Add(this.checkBox23);
            this.Controls.Add(this.checkBox24);
            this.Controls.Add(this.checkBox7);
            this.Controls.Add(this.checkBox8);
            this.Controls.Add(this.checkBox9);
            this.Controls.Add(this.checkBox10);
            this.Controls.Add(this.checkBox11);
            this.Controls.Add(this.checkBox12);
            this.Controls.Add(this.checkBox4);
            this.Controls.Add(this.checkBox5);
            this.Controls.Add(this.checkBox6);
            this.Controls.Add(this.checkBox3);
            this.Controls.Add(this.checkBox2);
            this.Controls.Add(this.checkBox1);
            this.MinimumSize = new System.Drawing.Size(294, 212);
            this.Name = "UCCharacterSelector";
            this.Size = new System.Drawing.Size(294, 212);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.CheckBox checkBox6;
        private System.Windows.Forms.CheckBox checkBox7;
        private System.Windows.Forms.CheckBox checkBox8;
        private System.Windows.Forms.CheckBox checkBox9;
        private System.Windows.Forms.CheckBox checkBox10;
        private System.Windows.Forms.CheckBox checkBox11;
        private System.Windows.Forms.CheckBox checkBox12;
        private System.Windows.Forms.CheckBox checkBox13;
        private System.Windows.Forms.CheckBox checkBox14;
        private System.Windows.Forms.CheckBox checkBox15;
        private System.Windows.Forms.CheckBox checkBox16;
        private System.Windows.Forms.CheckBox checkBox17;
        private System.Windows.Forms.CheckBox checkBox18;
        private System.Windows.Forms.CheckBox checkBox19;
        private System.Windows.Forms.CheckBox checkBox20;
        private System.Windows.Forms.CheckBox checkBox21;
        private System.Windows.Forms.CheckBox checkBox22;
        private System.Windows.Forms.CheckBox checkBox23;
        private System.Windows.Forms.CheckBox checkBox24;
        private System.Windows.Forms.CheckBox checkBox25;
        private System.Windows.Forms.CheckBox checkBox26;
        private System.Windows.Forms.CheckBox checkBox27;
        private System.Windows.Forms.CheckBox checkBox28;
        private System.Windows.Forms.CheckBox checkBox29;
        private System.Windows.Forms.CheckBox checkBox30;
        private System.Windows.Forms.CheckBox checkBox31;
        private System.Windows.Forms.CheckBox checkBox32;
        private System.Windows.Forms.CheckBox checkBox33;
        private System.Windows.Forms.CheckBox checkBox34;
        private System.Windows.Forms.CheckBox checkBox35;
        private System.Windows.Forms.CheckBox checkBox36;
        private System.Windows.Forms.CheckBox checkBox37;
        private System.Windows.Forms.CheckBox checkBox38;
        private System.Windows.Forms.CheckBox checkBox39;
        private System.Windows.Forms.CheckBox checkBox40;
        private System.Windows.Forms.CheckBox checkBox41;
        private System.Windows.Forms.CheckBox checkBox42;
        private System.Windows.Forms.CheckBox checkBox43;
        private System.Windows.Forms.CheckBox checkBox44;
        private System.Windows.Forms.CheckBox checkBox45;
        private System.Windows.Forms.CheckBox checkBox46;
        private System.Windows.Forms.CheckBox checkBox47;
        private System.Windows.Forms.CheckBox checkBox48;
        private System.Windows.Forms.CheckBox checkBox49;
        private System.Windows.Forms.CheckBox checkBox50;
        private System.Windows.Forms.CheckBox checkBox51;
        private System.Windows.Forms.CheckBox checkBox52;
        private System.Windows.Forms.CheckBox checkBox53;
        private System.Windows.Forms.CheckBox checkBox54;
        private System.Windows.Forms.CheckBox checkBox55;
        private System.Windows.Forms.CheckBox checkBox56;
        private System.Windows.Forms.CheckBox checkBox57;
        private System.Windows.Forms.CheckBox checkBox58;
        private System.Windows.Forms.CheckBox checkBox59;
        private System.Windows.Forms.CheckBox checkBox60;
        private System.Windows.Forms.CheckBox checkBox61;
        private System.Windows.Forms.CheckBox checkBox62;
        private System.Windows.Forms.CheckBox checkBox63;
        private System.Windows.Forms.CheckBox checkBox64;
        private System.Windows.Forms.CheckBox checkBox65;
        private System.Windows.Forms.CheckBox checkBox66;
        private System.Windows.Forms.CheckBox checkBox67;
        private System.Windows.Forms.CheckBox checkBox68;
        private System.Windows.Forms.CheckBox checkBox69;
        private System.Windows.Forms.CheckBox checkBox70;
    }
}
