namespace ZalviBex.OperationForm
{
    partial class ShouDongShuRuPeiFang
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShouDongShuRuPeiFang));
            this.button_chooseCustomer = new System.Windows.Forms.Button();
            this.comboBoxInk4 = new System.Windows.Forms.ComboBox();
            this.comboBoxInk3 = new System.Windows.Forms.ComboBox();
            this.comboBoxInk2 = new System.Windows.Forms.ComboBox();
            this.comboBoxInk1 = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.comboBoxDataBase = new System.Windows.Forms.ComboBox();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.textBoxNum4 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.textBoxNum3 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textBoxNum2 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textBoxNum1 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.textBoxAddBiantonghao = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxAddZhuangsebh = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxAddCustomer = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.buttonCansle = new System.Windows.Forms.Button();
            this.comboBoxInk5 = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxNum5 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label206 = new System.Windows.Forms.Label();
            this.comboBoxInk6 = new System.Windows.Forms.ComboBox();
            this.textBoxNum6 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.textBoxNum7 = new System.Windows.Forms.TextBox();
            this.comboBoxInk7 = new System.Windows.Forms.ComboBox();
            this.label207 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // button_chooseCustomer
            // 
            this.button_chooseCustomer.FlatAppearance.BorderSize = 0;
            this.button_chooseCustomer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_chooseCustomer.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_chooseCustomer.Image = ((System.Drawing.Image)(resources.GetObject("button_chooseCustomer.Image")));
            this.button_chooseCustomer.Location = new System.Drawing.Point(343, 14);
            this.button_chooseCustomer.Name = "button_chooseCustomer";
            this.button_chooseCustomer.Size = new System.Drawing.Size(30, 30);
            this.button_chooseCustomer.TabIndex = 85;
            this.button_chooseCustomer.UseVisualStyleBackColor = true;
            this.button_chooseCustomer.Click += new System.EventHandler(this.button_chooseCustomer_Click);
            // 
            // comboBoxInk4
            // 
            this.comboBoxInk4.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBoxInk4.FormattingEnabled = true;
            this.comboBoxInk4.Location = new System.Drawing.Point(158, 276);
            this.comboBoxInk4.Name = "comboBoxInk4";
            this.comboBoxInk4.Size = new System.Drawing.Size(132, 28);
            this.comboBoxInk4.TabIndex = 83;
            this.comboBoxInk4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.combox_KeyPress);
            // 
            // comboBoxInk3
            // 
            this.comboBoxInk3.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBoxInk3.FormattingEnabled = true;
            this.comboBoxInk3.Location = new System.Drawing.Point(158, 239);
            this.comboBoxInk3.Name = "comboBoxInk3";
            this.comboBoxInk3.Size = new System.Drawing.Size(132, 28);
            this.comboBoxInk3.TabIndex = 82;
            this.comboBoxInk3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.combox_KeyPress);
            // 
            // comboBoxInk2
            // 
            this.comboBoxInk2.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBoxInk2.FormattingEnabled = true;
            this.comboBoxInk2.Location = new System.Drawing.Point(158, 201);
            this.comboBoxInk2.Name = "comboBoxInk2";
            this.comboBoxInk2.Size = new System.Drawing.Size(132, 28);
            this.comboBoxInk2.TabIndex = 81;
            this.comboBoxInk2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.combox_KeyPress);
            // 
            // comboBoxInk1
            // 
            this.comboBoxInk1.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBoxInk1.FormattingEnabled = true;
            this.comboBoxInk1.Location = new System.Drawing.Point(158, 164);
            this.comboBoxInk1.Name = "comboBoxInk1";
            this.comboBoxInk1.Size = new System.Drawing.Size(132, 28);
            this.comboBoxInk1.TabIndex = 80;
            this.comboBoxInk1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.combox_KeyPress);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label15.Location = new System.Drawing.Point(10, 131);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(139, 20);
            this.label15.TabIndex = 79;
            this.label15.Text = "       数据库";
            // 
            // comboBoxDataBase
            // 
            this.comboBoxDataBase.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBoxDataBase.FormattingEnabled = true;
            this.comboBoxDataBase.Location = new System.Drawing.Point(158, 128);
            this.comboBoxDataBase.Name = "comboBoxDataBase";
            this.comboBoxDataBase.Size = new System.Drawing.Size(217, 28);
            this.comboBoxDataBase.TabIndex = 78;
            this.comboBoxDataBase.SelectedIndexChanged += new System.EventHandler(this.comboBoxDataBase_SelectedIndexChanged);
            this.comboBoxDataBase.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.combox_KeyPress);
            // 
            // buttonAdd
            // 
            this.buttonAdd.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonAdd.Location = new System.Drawing.Point(161, 429);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(80, 40);
            this.buttonAdd.TabIndex = 77;
            this.buttonAdd.Text = "保存";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label14.Location = new System.Drawing.Point(382, 281);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(19, 20);
            this.label14.TabIndex = 76;
            this.label14.Text = "%";
            // 
            // textBoxNum4
            // 
            this.textBoxNum4.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxNum4.Location = new System.Drawing.Point(296, 276);
            this.textBoxNum4.Name = "textBoxNum4";
            this.textBoxNum4.Size = new System.Drawing.Size(78, 30);
            this.textBoxNum4.TabIndex = 75;
            this.textBoxNum4.Text = "0";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label13.Location = new System.Drawing.Point(382, 243);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(19, 20);
            this.label13.TabIndex = 74;
            this.label13.Text = "%";
            // 
            // textBoxNum3
            // 
            this.textBoxNum3.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxNum3.Location = new System.Drawing.Point(296, 238);
            this.textBoxNum3.Name = "textBoxNum3";
            this.textBoxNum3.Size = new System.Drawing.Size(78, 30);
            this.textBoxNum3.TabIndex = 73;
            this.textBoxNum3.Text = "0";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label12.Location = new System.Drawing.Point(382, 206);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(19, 20);
            this.label12.TabIndex = 72;
            this.label12.Text = "%";
            // 
            // textBoxNum2
            // 
            this.textBoxNum2.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxNum2.Location = new System.Drawing.Point(296, 201);
            this.textBoxNum2.Name = "textBoxNum2";
            this.textBoxNum2.Size = new System.Drawing.Size(78, 30);
            this.textBoxNum2.TabIndex = 71;
            this.textBoxNum2.Text = "0";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11.Location = new System.Drawing.Point(382, 169);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(19, 20);
            this.label11.TabIndex = 70;
            this.label11.Text = "%";
            // 
            // textBoxNum1
            // 
            this.textBoxNum1.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxNum1.Location = new System.Drawing.Point(296, 164);
            this.textBoxNum1.Name = "textBoxNum1";
            this.textBoxNum1.Size = new System.Drawing.Size(78, 30);
            this.textBoxNum1.TabIndex = 69;
            this.textBoxNum1.Text = "0";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.Location = new System.Drawing.Point(14, 279);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(139, 20);
            this.label10.TabIndex = 68;
            this.label10.Text = "        油墨4";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.Location = new System.Drawing.Point(16, 241);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(139, 20);
            this.label9.TabIndex = 67;
            this.label9.Text = "        油墨3";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.Location = new System.Drawing.Point(17, 204);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(139, 20);
            this.label8.TabIndex = 66;
            this.label8.Text = "        油墨2";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new System.Drawing.Point(16, 167);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(139, 20);
            this.label7.TabIndex = 65;
            this.label7.Text = "        油墨1";
            // 
            // textBoxAddBiantonghao
            // 
            this.textBoxAddBiantonghao.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxAddBiantonghao.Location = new System.Drawing.Point(158, 52);
            this.textBoxAddBiantonghao.Name = "textBoxAddBiantonghao";
            this.textBoxAddBiantonghao.Size = new System.Drawing.Size(217, 30);
            this.textBoxAddBiantonghao.TabIndex = 64;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(10, 55);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(139, 20);
            this.label6.TabIndex = 63;
            this.label6.Text = "         编号";
            // 
            // textBoxAddZhuangsebh
            // 
            this.textBoxAddZhuangsebh.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxAddZhuangsebh.Location = new System.Drawing.Point(159, 89);
            this.textBoxAddZhuangsebh.Name = "textBoxAddZhuangsebh";
            this.textBoxAddZhuangsebh.Size = new System.Drawing.Size(216, 30);
            this.textBoxAddZhuangsebh.TabIndex = 62;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(12, 92);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(139, 20);
            this.label5.TabIndex = 61;
            this.label5.Text = "         色号";
            // 
            // textBoxAddCustomer
            // 
            this.textBoxAddCustomer.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxAddCustomer.Location = new System.Drawing.Point(158, 16);
            this.textBoxAddCustomer.Name = "textBoxAddCustomer";
            this.textBoxAddCustomer.ReadOnly = true;
            this.textBoxAddCustomer.Size = new System.Drawing.Size(179, 30);
            this.textBoxAddCustomer.TabIndex = 60;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(12, 19);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(139, 20);
            this.label4.TabIndex = 59;
            this.label4.Text = "         客户";
            // 
            // buttonCansle
            // 
            this.buttonCansle.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonCansle.Location = new System.Drawing.Point(264, 429);
            this.buttonCansle.Name = "buttonCansle";
            this.buttonCansle.Size = new System.Drawing.Size(80, 40);
            this.buttonCansle.TabIndex = 86;
            this.buttonCansle.Text = "取消";
            this.buttonCansle.UseVisualStyleBackColor = true;
            // 
            // comboBoxInk5
            // 
            this.comboBoxInk5.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBoxInk5.FormattingEnabled = true;
            this.comboBoxInk5.Location = new System.Drawing.Point(158, 313);
            this.comboBoxInk5.Name = "comboBoxInk5";
            this.comboBoxInk5.Size = new System.Drawing.Size(132, 28);
            this.comboBoxInk5.TabIndex = 90;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(382, 318);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(19, 20);
            this.label1.TabIndex = 89;
            this.label1.Text = "%";
            // 
            // textBoxNum5
            // 
            this.textBoxNum5.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxNum5.Location = new System.Drawing.Point(296, 313);
            this.textBoxNum5.Name = "textBoxNum5";
            this.textBoxNum5.Size = new System.Drawing.Size(78, 30);
            this.textBoxNum5.TabIndex = 88;
            this.textBoxNum5.Text = "0";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(13, 316);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(139, 20);
            this.label2.TabIndex = 87;
            this.label2.Text = "        油墨5";
            // 
            // label206
            // 
            this.label206.AutoSize = true;
            this.label206.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label206.Location = new System.Drawing.Point(12, 352);
            this.label206.Name = "label206";
            this.label206.Size = new System.Drawing.Size(139, 20);
            this.label206.TabIndex = 91;
            this.label206.Text = "        油墨6";
            // 
            // comboBoxInk6
            // 
            this.comboBoxInk6.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBoxInk6.FormattingEnabled = true;
            this.comboBoxInk6.Location = new System.Drawing.Point(159, 349);
            this.comboBoxInk6.Name = "comboBoxInk6";
            this.comboBoxInk6.Size = new System.Drawing.Size(131, 28);
            this.comboBoxInk6.TabIndex = 92;
            // 
            // textBoxNum6
            // 
            this.textBoxNum6.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxNum6.Location = new System.Drawing.Point(296, 348);
            this.textBoxNum6.Name = "textBoxNum6";
            this.textBoxNum6.Size = new System.Drawing.Size(78, 30);
            this.textBoxNum6.TabIndex = 93;
            this.textBoxNum6.Text = "0";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(382, 352);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(19, 20);
            this.label3.TabIndex = 94;
            this.label3.Text = "%";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label16.Location = new System.Drawing.Point(381, 390);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(19, 20);
            this.label16.TabIndex = 98;
            this.label16.Text = "%";
            // 
            // textBoxNum7
            // 
            this.textBoxNum7.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxNum7.Location = new System.Drawing.Point(295, 387);
            this.textBoxNum7.Name = "textBoxNum7";
            this.textBoxNum7.Size = new System.Drawing.Size(78, 30);
            this.textBoxNum7.TabIndex = 97;
            this.textBoxNum7.Text = "0";
            // 
            // comboBoxInk7
            // 
            this.comboBoxInk7.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBoxInk7.FormattingEnabled = true;
            this.comboBoxInk7.Location = new System.Drawing.Point(158, 387);
            this.comboBoxInk7.Name = "comboBoxInk7";
            this.comboBoxInk7.Size = new System.Drawing.Size(132, 28);
            this.comboBoxInk7.TabIndex = 96;
            // 
            // label207
            // 
            this.label207.AutoSize = true;
            this.label207.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label207.Location = new System.Drawing.Point(12, 390);
            this.label207.Name = "label207";
            this.label207.Size = new System.Drawing.Size(139, 20);
            this.label207.TabIndex = 95;
            this.label207.Text = "        油墨7";
            // 
            // ShouDongShuRuPeiFang
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(474, 487);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.textBoxNum7);
            this.Controls.Add(this.comboBoxInk7);
            this.Controls.Add(this.label207);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBoxNum6);
            this.Controls.Add(this.comboBoxInk6);
            this.Controls.Add(this.label206);
            this.Controls.Add(this.comboBoxInk5);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxNum5);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.buttonCansle);
            this.Controls.Add(this.button_chooseCustomer);
            this.Controls.Add(this.comboBoxInk4);
            this.Controls.Add(this.comboBoxInk3);
            this.Controls.Add(this.comboBoxInk2);
            this.Controls.Add(this.comboBoxInk1);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.comboBoxDataBase);
            this.Controls.Add(this.buttonAdd);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.textBoxNum4);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.textBoxNum3);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.textBoxNum2);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.textBoxNum1);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.textBoxAddBiantonghao);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.textBoxAddZhuangsebh);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBoxAddCustomer);
            this.Controls.Add(this.label4);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ShouDongShuRuPeiFang";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "手动输入配方";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button button_chooseCustomer;
        private System.Windows.Forms.ComboBox comboBoxInk4;
        private System.Windows.Forms.ComboBox comboBoxInk3;
        private System.Windows.Forms.ComboBox comboBoxInk2;
        private System.Windows.Forms.ComboBox comboBoxInk1;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox comboBoxDataBase;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox textBoxNum4;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox textBoxNum3;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox textBoxNum2;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox textBoxNum1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBoxAddBiantonghao;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBoxAddZhuangsebh;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBoxAddCustomer;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button buttonCansle;
        private System.Windows.Forms.ComboBox comboBoxInk5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxNum5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label206;
        private System.Windows.Forms.ComboBox comboBoxInk6;
        private System.Windows.Forms.TextBox textBoxNum6;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox textBoxNum7;
        private System.Windows.Forms.ComboBox comboBoxInk7;
        private System.Windows.Forms.Label label207;
    }
}
