namespace CallGoodsOffLine
{
    partial class OnLineConfirmNum
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.simpleButtonPoint = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton00 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton0 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonClear = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton6 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton9 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonBackSpace = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton8 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton7 = new DevExpress.XtraEditors.SimpleButton();
            this.textBox_num = new System.Windows.Forms.TextBox();
            this.label_pay = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lab_14 = new System.Windows.Forms.Label();
            this.lab_13 = new System.Windows.Forms.Label();
            this.lab_11 = new System.Windows.Forms.Label();
            this.lab_9 = new System.Windows.Forms.Label();
            this.lab_7 = new System.Windows.Forms.Label();
            this.lab_5 = new System.Windows.Forms.Label();
            this.lab_3 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.lab_12 = new System.Windows.Forms.Label();
            this.lab_10 = new System.Windows.Forms.Label();
            this.lab_8 = new System.Windows.Forms.Label();
            this.lab_6 = new System.Windows.Forms.Label();
            this.lab_4 = new System.Windows.Forms.Label();
            this.lab_2 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lab_1 = new System.Windows.Forms.Label();
            this.simpleButtonBack = new DevExpress.XtraEditors.SimpleButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labkb = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // simpleButtonPoint
            // 
            this.simpleButtonPoint.AllowFocus = false;
            this.simpleButtonPoint.Appearance.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Bold);
            this.simpleButtonPoint.Appearance.Options.UseFont = true;
            this.simpleButtonPoint.Enabled = false;
            this.simpleButtonPoint.Location = new System.Drawing.Point(282, 447);
            this.simpleButtonPoint.Margin = new System.Windows.Forms.Padding(0);
            this.simpleButtonPoint.Name = "simpleButtonPoint";
            this.simpleButtonPoint.Size = new System.Drawing.Size(140, 56);
            this.simpleButtonPoint.TabIndex = 31;
            this.simpleButtonPoint.Text = ".";
            this.simpleButtonPoint.Click += new System.EventHandler(this.keyboardNumClick);
            // 
            // simpleButton00
            // 
            this.simpleButton00.AllowFocus = false;
            this.simpleButton00.Appearance.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Bold);
            this.simpleButton00.Appearance.Options.UseFont = true;
            this.simpleButton00.Location = new System.Drawing.Point(141, 447);
            this.simpleButton00.Margin = new System.Windows.Forms.Padding(0);
            this.simpleButton00.Name = "simpleButton00";
            this.simpleButton00.Size = new System.Drawing.Size(140, 56);
            this.simpleButton00.TabIndex = 30;
            this.simpleButton00.Text = "00";
            this.simpleButton00.Click += new System.EventHandler(this.keyboardNumClick);
            // 
            // simpleButton0
            // 
            this.simpleButton0.AllowFocus = false;
            this.simpleButton0.Appearance.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Bold);
            this.simpleButton0.Appearance.Options.UseFont = true;
            this.simpleButton0.Location = new System.Drawing.Point(0, 447);
            this.simpleButton0.Margin = new System.Windows.Forms.Padding(0);
            this.simpleButton0.Name = "simpleButton0";
            this.simpleButton0.Size = new System.Drawing.Size(140, 56);
            this.simpleButton0.TabIndex = 29;
            this.simpleButton0.Text = "0";
            this.simpleButton0.Click += new System.EventHandler(this.keyboardNumClick);
            // 
            // simpleButtonOK
            // 
            this.simpleButtonOK.AllowFocus = false;
            this.simpleButtonOK.Appearance.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Bold);
            this.simpleButtonOK.Appearance.Options.UseFont = true;
            this.simpleButtonOK.Location = new System.Drawing.Point(423, 391);
            this.simpleButtonOK.Margin = new System.Windows.Forms.Padding(0);
            this.simpleButtonOK.Name = "simpleButtonOK";
            this.simpleButtonOK.Size = new System.Drawing.Size(140, 168);
            this.simpleButtonOK.TabIndex = 28;
            this.simpleButtonOK.Text = "确定";
            this.simpleButtonOK.Click += new System.EventHandler(this.simpleButtonOK_Click);
            // 
            // simpleButton3
            // 
            this.simpleButton3.AllowFocus = false;
            this.simpleButton3.Appearance.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Bold);
            this.simpleButton3.Appearance.Options.UseFont = true;
            this.simpleButton3.Location = new System.Drawing.Point(282, 391);
            this.simpleButton3.Margin = new System.Windows.Forms.Padding(0);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(140, 56);
            this.simpleButton3.TabIndex = 27;
            this.simpleButton3.Text = "3";
            this.simpleButton3.Click += new System.EventHandler(this.keyboardNumClick);
            // 
            // simpleButton2
            // 
            this.simpleButton2.AllowFocus = false;
            this.simpleButton2.Appearance.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Bold);
            this.simpleButton2.Appearance.Options.UseFont = true;
            this.simpleButton2.Location = new System.Drawing.Point(141, 391);
            this.simpleButton2.Margin = new System.Windows.Forms.Padding(0);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(140, 56);
            this.simpleButton2.TabIndex = 26;
            this.simpleButton2.Text = "2";
            this.simpleButton2.Click += new System.EventHandler(this.keyboardNumClick);
            // 
            // simpleButton1
            // 
            this.simpleButton1.AllowFocus = false;
            this.simpleButton1.Appearance.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Bold);
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.Location = new System.Drawing.Point(0, 391);
            this.simpleButton1.Margin = new System.Windows.Forms.Padding(0);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(140, 56);
            this.simpleButton1.TabIndex = 25;
            this.simpleButton1.Text = "1";
            this.simpleButton1.Click += new System.EventHandler(this.keyboardNumClick);
            // 
            // simpleButtonClear
            // 
            this.simpleButtonClear.AllowFocus = false;
            this.simpleButtonClear.Appearance.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Bold);
            this.simpleButtonClear.Appearance.Options.UseFont = true;
            this.simpleButtonClear.Location = new System.Drawing.Point(423, 335);
            this.simpleButtonClear.Margin = new System.Windows.Forms.Padding(0);
            this.simpleButtonClear.Name = "simpleButtonClear";
            this.simpleButtonClear.Size = new System.Drawing.Size(140, 56);
            this.simpleButtonClear.TabIndex = 24;
            this.simpleButtonClear.Text = "清空";
            this.simpleButtonClear.Click += new System.EventHandler(this.simpleButtonClear_Click);
            // 
            // simpleButton6
            // 
            this.simpleButton6.AllowFocus = false;
            this.simpleButton6.Appearance.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Bold);
            this.simpleButton6.Appearance.Options.UseFont = true;
            this.simpleButton6.Location = new System.Drawing.Point(282, 335);
            this.simpleButton6.Margin = new System.Windows.Forms.Padding(0);
            this.simpleButton6.Name = "simpleButton6";
            this.simpleButton6.Size = new System.Drawing.Size(140, 56);
            this.simpleButton6.TabIndex = 23;
            this.simpleButton6.Text = "6";
            this.simpleButton6.Click += new System.EventHandler(this.keyboardNumClick);
            // 
            // simpleButton5
            // 
            this.simpleButton5.AllowFocus = false;
            this.simpleButton5.Appearance.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Bold);
            this.simpleButton5.Appearance.Options.UseFont = true;
            this.simpleButton5.Location = new System.Drawing.Point(141, 335);
            this.simpleButton5.Margin = new System.Windows.Forms.Padding(0);
            this.simpleButton5.Name = "simpleButton5";
            this.simpleButton5.Size = new System.Drawing.Size(140, 56);
            this.simpleButton5.TabIndex = 22;
            this.simpleButton5.Text = "5";
            this.simpleButton5.Click += new System.EventHandler(this.keyboardNumClick);
            // 
            // simpleButton4
            // 
            this.simpleButton4.AllowFocus = false;
            this.simpleButton4.Appearance.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Bold);
            this.simpleButton4.Appearance.Options.UseFont = true;
            this.simpleButton4.Location = new System.Drawing.Point(0, 335);
            this.simpleButton4.Margin = new System.Windows.Forms.Padding(0);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new System.Drawing.Size(140, 56);
            this.simpleButton4.TabIndex = 21;
            this.simpleButton4.Text = "4";
            this.simpleButton4.Click += new System.EventHandler(this.keyboardNumClick);
            // 
            // simpleButton9
            // 
            this.simpleButton9.AllowFocus = false;
            this.simpleButton9.Appearance.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Bold);
            this.simpleButton9.Appearance.Options.UseFont = true;
            this.simpleButton9.Location = new System.Drawing.Point(282, 279);
            this.simpleButton9.Margin = new System.Windows.Forms.Padding(0);
            this.simpleButton9.Name = "simpleButton9";
            this.simpleButton9.Size = new System.Drawing.Size(140, 56);
            this.simpleButton9.TabIndex = 19;
            this.simpleButton9.Text = "9";
            this.simpleButton9.Click += new System.EventHandler(this.keyboardNumClick);
            // 
            // simpleButtonBackSpace
            // 
            this.simpleButtonBackSpace.AllowFocus = false;
            this.simpleButtonBackSpace.Appearance.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Bold);
            this.simpleButtonBackSpace.Appearance.Options.UseFont = true;
            this.simpleButtonBackSpace.Location = new System.Drawing.Point(423, 279);
            this.simpleButtonBackSpace.Margin = new System.Windows.Forms.Padding(0);
            this.simpleButtonBackSpace.Name = "simpleButtonBackSpace";
            this.simpleButtonBackSpace.Size = new System.Drawing.Size(140, 56);
            this.simpleButtonBackSpace.TabIndex = 20;
            this.simpleButtonBackSpace.Text = "退格";
            this.simpleButtonBackSpace.Click += new System.EventHandler(this.simpleButtonBackSpace_Click);
            // 
            // simpleButton8
            // 
            this.simpleButton8.AllowFocus = false;
            this.simpleButton8.Appearance.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Bold);
            this.simpleButton8.Appearance.Options.UseFont = true;
            this.simpleButton8.Location = new System.Drawing.Point(141, 279);
            this.simpleButton8.Margin = new System.Windows.Forms.Padding(0);
            this.simpleButton8.Name = "simpleButton8";
            this.simpleButton8.Size = new System.Drawing.Size(140, 56);
            this.simpleButton8.TabIndex = 18;
            this.simpleButton8.Text = "8";
            this.simpleButton8.Click += new System.EventHandler(this.keyboardNumClick);
            // 
            // simpleButton7
            // 
            this.simpleButton7.AllowFocus = false;
            this.simpleButton7.Appearance.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Bold);
            this.simpleButton7.Appearance.Options.UseFont = true;
            this.simpleButton7.Location = new System.Drawing.Point(0, 279);
            this.simpleButton7.Margin = new System.Windows.Forms.Padding(0);
            this.simpleButton7.Name = "simpleButton7";
            this.simpleButton7.Size = new System.Drawing.Size(140, 56);
            this.simpleButton7.TabIndex = 17;
            this.simpleButton7.Text = "7";
            this.simpleButton7.Click += new System.EventHandler(this.keyboardNumClick);
            // 
            // textBox_num
            // 
            this.textBox_num.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_num.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.textBox_num.Location = new System.Drawing.Point(115, 204);
            this.textBox_num.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_num.MaxLength = 3;
            this.textBox_num.Name = "textBox_num";
            this.textBox_num.Size = new System.Drawing.Size(158, 29);
            this.textBox_num.TabIndex = 0;
            this.textBox_num.TextChanged += new System.EventHandler(this.textBox_num_TextChanged);
            this.textBox_num.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_num_KeyPress);
            // 
            // label_pay
            // 
            this.label_pay.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.label_pay.Location = new System.Drawing.Point(0, 206);
            this.label_pay.Name = "label_pay";
            this.label_pay.Size = new System.Drawing.Size(106, 20);
            this.label_pay.TabIndex = 2;
            this.label_pay.Text = "本次要货量：";
            this.label_pay.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.lab_14);
            this.panel1.Controls.Add(this.lab_13);
            this.panel1.Controls.Add(this.lab_11);
            this.panel1.Controls.Add(this.lab_9);
            this.panel1.Controls.Add(this.lab_7);
            this.panel1.Controls.Add(this.lab_5);
            this.panel1.Controls.Add(this.lab_3);
            this.panel1.Controls.Add(this.label21);
            this.panel1.Controls.Add(this.label22);
            this.panel1.Controls.Add(this.label23);
            this.panel1.Controls.Add(this.label24);
            this.panel1.Controls.Add(this.label25);
            this.panel1.Controls.Add(this.label26);
            this.panel1.Controls.Add(this.lab_12);
            this.panel1.Controls.Add(this.lab_10);
            this.panel1.Controls.Add(this.lab_8);
            this.panel1.Controls.Add(this.lab_6);
            this.panel1.Controls.Add(this.lab_4);
            this.panel1.Controls.Add(this.lab_2);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.lab_1);
            this.panel1.Controls.Add(this.label_pay);
            this.panel1.Controls.Add(this.textBox_num);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(563, 279);
            this.panel1.TabIndex = 16;
            // 
            // lab_14
            // 
            this.lab_14.BackColor = System.Drawing.Color.Transparent;
            this.lab_14.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.lab_14.Location = new System.Drawing.Point(402, 223);
            this.lab_14.Margin = new System.Windows.Forms.Padding(0);
            this.lab_14.Name = "lab_14";
            this.lab_14.Size = new System.Drawing.Size(160, 20);
            this.lab_14.TabIndex = 227;
            // 
            // lab_13
            // 
            this.lab_13.BackColor = System.Drawing.Color.Transparent;
            this.lab_13.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.lab_13.Location = new System.Drawing.Point(402, 184);
            this.lab_13.Margin = new System.Windows.Forms.Padding(0);
            this.lab_13.Name = "lab_13";
            this.lab_13.Size = new System.Drawing.Size(160, 20);
            this.lab_13.TabIndex = 226;
            // 
            // lab_11
            // 
            this.lab_11.BackColor = System.Drawing.Color.Transparent;
            this.lab_11.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.lab_11.Location = new System.Drawing.Point(402, 150);
            this.lab_11.Margin = new System.Windows.Forms.Padding(0);
            this.lab_11.Name = "lab_11";
            this.lab_11.Size = new System.Drawing.Size(160, 20);
            this.lab_11.TabIndex = 225;
            // 
            // lab_9
            // 
            this.lab_9.BackColor = System.Drawing.Color.Transparent;
            this.lab_9.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.lab_9.Location = new System.Drawing.Point(402, 122);
            this.lab_9.Margin = new System.Windows.Forms.Padding(0);
            this.lab_9.Name = "lab_9";
            this.lab_9.Size = new System.Drawing.Size(160, 20);
            this.lab_9.TabIndex = 224;
            // 
            // lab_7
            // 
            this.lab_7.BackColor = System.Drawing.Color.Transparent;
            this.lab_7.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.lab_7.Location = new System.Drawing.Point(402, 94);
            this.lab_7.Margin = new System.Windows.Forms.Padding(0);
            this.lab_7.Name = "lab_7";
            this.lab_7.Size = new System.Drawing.Size(160, 20);
            this.lab_7.TabIndex = 223;
            // 
            // lab_5
            // 
            this.lab_5.BackColor = System.Drawing.Color.Transparent;
            this.lab_5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.lab_5.Location = new System.Drawing.Point(402, 66);
            this.lab_5.Margin = new System.Windows.Forms.Padding(0);
            this.lab_5.Name = "lab_5";
            this.lab_5.Size = new System.Drawing.Size(160, 20);
            this.lab_5.TabIndex = 222;
            // 
            // lab_3
            // 
            this.lab_3.BackColor = System.Drawing.Color.Transparent;
            this.lab_3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.lab_3.Location = new System.Drawing.Point(402, 38);
            this.lab_3.Margin = new System.Windows.Forms.Padding(0);
            this.lab_3.Name = "lab_3";
            this.lab_3.Size = new System.Drawing.Size(160, 20);
            this.lab_3.TabIndex = 221;
            this.lab_3.Text = "CNY-人民币";
            this.lab_3.Visible = false;
            // 
            // label21
            // 
            this.label21.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.label21.Location = new System.Drawing.Point(286, 150);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(106, 20);
            this.label21.TabIndex = 220;
            this.label21.Text = "最大要货量：";
            this.label21.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label22
            // 
            this.label22.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.label22.Location = new System.Drawing.Point(286, 122);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(106, 20);
            this.label22.TabIndex = 219;
            this.label22.Text = "包装重量：";
            this.label22.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label23
            // 
            this.label23.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.label23.Location = new System.Drawing.Point(286, 66);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(106, 20);
            this.label23.TabIndex = 218;
            this.label23.Text = "预计进货：";
            this.label23.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label24
            // 
            this.label24.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.label24.Location = new System.Drawing.Point(286, 206);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(106, 20);
            this.label24.TabIndex = 217;
            this.label24.Text = "预计配送量：";
            this.label24.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label25
            // 
            this.label25.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.label25.Location = new System.Drawing.Point(286, 94);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(106, 20);
            this.label25.TabIndex = 216;
            this.label25.Text = "商品小类：";
            this.label25.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label26
            // 
            this.label26.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.label26.Location = new System.Drawing.Point(286, 38);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(106, 20);
            this.label26.TabIndex = 215;
            this.label26.Text = "价格币种：";
            this.label26.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label26.Visible = false;
            // 
            // lab_12
            // 
            this.lab_12.BackColor = System.Drawing.Color.Transparent;
            this.lab_12.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.lab_12.Location = new System.Drawing.Point(115, 178);
            this.lab_12.Margin = new System.Windows.Forms.Padding(0);
            this.lab_12.Name = "lab_12";
            this.lab_12.Size = new System.Drawing.Size(160, 20);
            this.lab_12.TabIndex = 214;
            // 
            // lab_10
            // 
            this.lab_10.BackColor = System.Drawing.Color.Transparent;
            this.lab_10.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.lab_10.Location = new System.Drawing.Point(115, 150);
            this.lab_10.Margin = new System.Windows.Forms.Padding(0);
            this.lab_10.Name = "lab_10";
            this.lab_10.Size = new System.Drawing.Size(160, 20);
            this.lab_10.TabIndex = 213;
            // 
            // lab_8
            // 
            this.lab_8.BackColor = System.Drawing.Color.Transparent;
            this.lab_8.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.lab_8.Location = new System.Drawing.Point(115, 122);
            this.lab_8.Margin = new System.Windows.Forms.Padding(0);
            this.lab_8.Name = "lab_8";
            this.lab_8.Size = new System.Drawing.Size(160, 20);
            this.lab_8.TabIndex = 212;
            // 
            // lab_6
            // 
            this.lab_6.BackColor = System.Drawing.Color.Transparent;
            this.lab_6.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.lab_6.Location = new System.Drawing.Point(115, 94);
            this.lab_6.Margin = new System.Windows.Forms.Padding(0);
            this.lab_6.Name = "lab_6";
            this.lab_6.Size = new System.Drawing.Size(160, 20);
            this.lab_6.TabIndex = 211;
            // 
            // lab_4
            // 
            this.lab_4.BackColor = System.Drawing.Color.Transparent;
            this.lab_4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.lab_4.Location = new System.Drawing.Point(115, 66);
            this.lab_4.Margin = new System.Windows.Forms.Padding(0);
            this.lab_4.Name = "lab_4";
            this.lab_4.Size = new System.Drawing.Size(160, 20);
            this.lab_4.TabIndex = 210;
            // 
            // lab_2
            // 
            this.lab_2.BackColor = System.Drawing.Color.Transparent;
            this.lab_2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.lab_2.Location = new System.Drawing.Point(115, 38);
            this.lab_2.Margin = new System.Windows.Forms.Padding(0);
            this.lab_2.Name = "lab_2";
            this.lab_2.Size = new System.Drawing.Size(160, 20);
            this.lab_2.TabIndex = 209;
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.label12.Location = new System.Drawing.Point(0, 150);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(106, 20);
            this.label12.TabIndex = 19;
            this.label12.Text = "最小要货量：";
            this.label12.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.label9.Location = new System.Drawing.Point(0, 122);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(106, 20);
            this.label9.TabIndex = 17;
            this.label9.Text = "包装数量：";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(0, 66);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(106, 20);
            this.label6.TabIndex = 16;
            this.label6.Text = "进货价格：";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(0, 178);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(106, 20);
            this.label5.TabIndex = 13;
            this.label5.Text = "仓库剩余量：";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(0, 94);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(106, 20);
            this.label4.TabIndex = 11;
            this.label4.Text = "计量单位：";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(0, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(106, 20);
            this.label2.TabIndex = 6;
            this.label2.Text = "零售价格：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(0, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(106, 20);
            this.label1.TabIndex = 5;
            this.label1.Text = "商品编码：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lab_1
            // 
            this.lab_1.BackColor = System.Drawing.Color.Transparent;
            this.lab_1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.lab_1.ForeColor = System.Drawing.Color.FromArgb(104, 131, 244);
            this.lab_1.Location = new System.Drawing.Point(115, 7);
            this.lab_1.Margin = new System.Windows.Forms.Padding(0);
            this.lab_1.Name = "lab_1";
            this.lab_1.Size = new System.Drawing.Size(447, 20);
            this.lab_1.TabIndex = 4;
            // 
            // simpleButtonBack
            // 
            this.simpleButtonBack.AllowFocus = false;
            this.simpleButtonBack.Appearance.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Bold);
            this.simpleButtonBack.Appearance.Options.UseFont = true;
            this.simpleButtonBack.Location = new System.Drawing.Point(0, 503);
            this.simpleButtonBack.Margin = new System.Windows.Forms.Padding(0);
            this.simpleButtonBack.Name = "simpleButtonBack";
            this.simpleButtonBack.Size = new System.Drawing.Size(423, 56);
            this.simpleButtonBack.TabIndex = 32;
            this.simpleButtonBack.Text = "返回";
            this.simpleButtonBack.Click += new System.EventHandler(this.simpleButtonBack_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.labkb);
            this.panel2.Location = new System.Drawing.Point(3, 241);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(376, 35);
            this.panel2.TabIndex = 228;
            // 
            // labkb
            // 
            this.labkb.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labkb.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.labkb.ForeColor = System.Drawing.Color.Green;
            this.labkb.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labkb.Location = new System.Drawing.Point(3, 8);
            this.labkb.Name = "labkb";
            this.labkb.Size = new System.Drawing.Size(358, 20);
            this.labkb.TabIndex = 3;
            this.labkb.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // OnLineConfirmNum
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(563, 560);
            this.Controls.Add(this.simpleButtonBack);
            this.Controls.Add(this.simpleButtonPoint);
            this.Controls.Add(this.simpleButton00);
            this.Controls.Add(this.simpleButton0);
            this.Controls.Add(this.simpleButtonOK);
            this.Controls.Add(this.simpleButton3);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.simpleButtonClear);
            this.Controls.Add(this.simpleButton6);
            this.Controls.Add(this.simpleButton5);
            this.Controls.Add(this.simpleButton4);
            this.Controls.Add(this.simpleButton9);
            this.Controls.Add(this.simpleButtonBackSpace);
            this.Controls.Add(this.simpleButton8);
            this.Controls.Add(this.simpleButton7);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "OnLineConfirmNum";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "OnLineConfirmNum";
            this.Load += new System.EventHandler(this.OnLineConfirmNum_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton simpleButtonPoint;
        private DevExpress.XtraEditors.SimpleButton simpleButton00;
        private DevExpress.XtraEditors.SimpleButton simpleButton0;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonClear;
        private DevExpress.XtraEditors.SimpleButton simpleButton6;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton simpleButton9;
        private DevExpress.XtraEditors.SimpleButton simpleButtonBackSpace;
        private DevExpress.XtraEditors.SimpleButton simpleButton8;
        private DevExpress.XtraEditors.SimpleButton simpleButton7;
        private System.Windows.Forms.TextBox textBox_num;
        private System.Windows.Forms.Label label_pay;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonBack;
        private System.Windows.Forms.Label lab_1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lab_4;
        private System.Windows.Forms.Label lab_2;
        private System.Windows.Forms.Label lab_12;
        private System.Windows.Forms.Label lab_10;
        private System.Windows.Forms.Label lab_8;
        private System.Windows.Forms.Label lab_6;
        private System.Windows.Forms.Label lab_13;
        private System.Windows.Forms.Label lab_11;
        private System.Windows.Forms.Label lab_9;
        private System.Windows.Forms.Label lab_7;
        private System.Windows.Forms.Label lab_5;
        private System.Windows.Forms.Label lab_3;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label lab_14;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label labkb;
    }
}
