namespace ZalviBex.OperationForm
{
    partial class PrintPageForm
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
            this.labTitle = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.customerTextBox = new System.Windows.Forms.TextBox();
            this.labelbianhao = new System.Windows.Forms.Label();
            this.bianTongTextBox = new System.Windows.Forms.TextBox();
            this.labelzhuangsehao = new System.Windows.Forms.Label();
            this.specifyColorTextBox = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.dateTextBox = new System.Windows.Forms.TextBox();
            this.tbCustomeRemark = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.stande_l_textBox = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.stande_a_textBox = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.stande_b_textBox = new System.Windows.Forms.TextBox();
            this.density_standard_color = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.sample_l_textBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.sample_a_textBox = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.sample_b_textBox = new System.Windows.Forms.TextBox();
            this.density_sample_color = new System.Windows.Forms.Label();
            this.comboBoxIlluminant = new System.Windows.Forms.Label();
            this.comboBoxObserver = new System.Windows.Forms.Label();
            this.checkBoxInclude = new System.Windows.Forms.CheckBox();
            this.LbSetInfo = new System.Windows.Forms.Label();
            this.resultTextBox = new System.Windows.Forms.TextBox();
            this.lbdteResultNum = new System.Windows.Forms.Label();
            this.tbDTENUm = new System.Windows.Forms.TextBox();
            this.lbTongSeYiPu1 = new System.Windows.Forms.Label();
            this.textBoxTongSeYiPu1 = new System.Windows.Forms.TextBox();
            this.lbTongSeYiPu2 = new System.Windows.Forms.Label();
            this.textBoxTongSeYiPu2 = new System.Windows.Forms.TextBox();
            this.lbTongSeYiPu3 = new System.Windows.Forms.Label();
            this.textBoxTongSeYiPu3 = new System.Windows.Forms.TextBox();
            this.lbTongSeYiPu4 = new System.Windows.Forms.Label();
            this.textBoxTongSeYiPu4 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.colorDiff__zdl = new System.Windows.Forms.Label();
            this.pictureBox_color_difference1 = new System.Windows.Forms.PictureBox();
            this.colorDiff__fdl = new System.Windows.Forms.Label();
            this.colorDiff__zdb = new System.Windows.Forms.Label();
            this.pictureBox_color_difference_round = new System.Windows.Forms.PictureBox();
            this.colorDiff__fdb = new System.Windows.Forms.Label();
            this.colorDiff__fda = new System.Windows.Forms.Label();
            this.colorDiff__zda = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.dataGridView_sechabiao = new System.Windows.Forms.DataGridView();
            this.reference = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sample = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.diffvalue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label16 = new System.Windows.Forms.Label();
            this.pictureBox_fsl = new System.Windows.Forms.PictureBox();
            this.pcbfslt = new System.Windows.Forms.PictureBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.dataGridView_midubiao = new System.Windows.Forms.DataGridView();
            this.mreference = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.msample = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mdiffvalue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridView_formulaInfo = new System.Windows.Forms.DataGridView();
            this.YMName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NameID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.YML = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ZML = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label19 = new System.Windows.Forms.Label();
            this.tb_sd_mainformRemark = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_color_difference1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_color_difference_round)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_sechabiao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_fsl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbfslt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_midubiao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_formulaInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // labTitle
            // 
            this.labTitle.Font = new System.Drawing.Font("宋体", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labTitle.Location = new System.Drawing.Point(0, 10);
            this.labTitle.Name = "labTitle";
            this.labTitle.Size = new System.Drawing.Size(790, 36);
            this.labTitle.TabIndex = 0;
            this.labTitle.Text = "labTitle";
            this.labTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(20, 60);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(109, 20);
            this.label1.TabIndex = 1;
            this.label1.Text = "  客    户";
            // 
            // customerTextBox
            // 
            this.customerTextBox.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.customerTextBox.Location = new System.Drawing.Point(130, 56);
            this.customerTextBox.Name = "customerTextBox";
            this.customerTextBox.Size = new System.Drawing.Size(240, 30);
            this.customerTextBox.TabIndex = 2;
            this.customerTextBox.TabStop = false;
            // 
            // labelbianhao
            // 
            this.labelbianhao.AutoSize = true;
            this.labelbianhao.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelbianhao.Location = new System.Drawing.Point(400, 60);
            this.labelbianhao.Name = "labelbianhao";
            this.labelbianhao.Size = new System.Drawing.Size(109, 20);
            this.labelbianhao.TabIndex = 3;
            this.labelbianhao.Text = "     编号";
            // 
            // bianTongTextBox
            // 
            this.bianTongTextBox.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bianTongTextBox.Location = new System.Drawing.Point(510, 56);
            this.bianTongTextBox.Name = "bianTongTextBox";
            this.bianTongTextBox.Size = new System.Drawing.Size(260, 30);
            this.bianTongTextBox.TabIndex = 4;
            this.bianTongTextBox.TabStop = false;
            // 
            // labelzhuangsehao
            // 
            this.labelzhuangsehao.AutoSize = true;
            this.labelzhuangsehao.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelzhuangsehao.Location = new System.Drawing.Point(20, 96);
            this.labelzhuangsehao.Name = "labelzhuangsehao";
            this.labelzhuangsehao.Size = new System.Drawing.Size(109, 20);
            this.labelzhuangsehao.TabIndex = 5;
            this.labelzhuangsehao.Text = "     色号";
            // 
            // specifyColorTextBox
            // 
            this.specifyColorTextBox.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.specifyColorTextBox.Location = new System.Drawing.Point(130, 92);
            this.specifyColorTextBox.Name = "specifyColorTextBox";
            this.specifyColorTextBox.Size = new System.Drawing.Size(240, 30);
            this.specifyColorTextBox.TabIndex = 6;
            this.specifyColorTextBox.TabStop = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.Location = new System.Drawing.Point(400, 96);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(109, 20);
            this.label10.TabIndex = 7;
            this.label10.Text = " 日 期";
            // 
            // dateTextBox
            // 
            this.dateTextBox.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dateTextBox.Location = new System.Drawing.Point(510, 92);
            this.dateTextBox.Name = "dateTextBox";
            this.dateTextBox.Size = new System.Drawing.Size(260, 30);
            this.dateTextBox.TabIndex = 8;
            this.dateTextBox.TabStop = false;
            // 
            // tbCustomeRemark
            // 
            this.tbCustomeRemark.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbCustomeRemark.Location = new System.Drawing.Point(130, 128);
            this.tbCustomeRemark.Name = "tbCustomeRemark";
            this.tbCustomeRemark.Size = new System.Drawing.Size(640, 30);
            this.tbCustomeRemark.TabIndex = 9;
            this.tbCustomeRemark.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(20, 174);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(69, 20);
            this.label5.TabIndex = 10;
            this.label5.Text = " 标 准";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(100, 174);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 20);
            this.label6.TabIndex = 11;
            this.label6.Text = "L*";
            // 
            // stande_l_textBox
            // 
            this.stande_l_textBox.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.stande_l_textBox.Location = new System.Drawing.Point(130, 170);
            this.stande_l_textBox.Name = "stande_l_textBox";
            this.stande_l_textBox.Size = new System.Drawing.Size(90, 30);
            this.stande_l_textBox.TabIndex = 12;
            this.stande_l_textBox.TabStop = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new System.Drawing.Point(230, 174);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(29, 20);
            this.label7.TabIndex = 13;
            this.label7.Text = "a*";
            // 
            // stande_a_textBox
            // 
            this.stande_a_textBox.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.stande_a_textBox.Location = new System.Drawing.Point(260, 170);
            this.stande_a_textBox.Name = "stande_a_textBox";
            this.stande_a_textBox.Size = new System.Drawing.Size(90, 30);
            this.stande_a_textBox.TabIndex = 14;
            this.stande_a_textBox.TabStop = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.Location = new System.Drawing.Point(360, 174);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(29, 20);
            this.label8.TabIndex = 15;
            this.label8.Text = "b*";
            // 
            // stande_b_textBox
            // 
            this.stande_b_textBox.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.stande_b_textBox.Location = new System.Drawing.Point(390, 170);
            this.stande_b_textBox.Name = "stande_b_textBox";
            this.stande_b_textBox.Size = new System.Drawing.Size(90, 30);
            this.stande_b_textBox.TabIndex = 16;
            this.stande_b_textBox.TabStop = false;
            // 
            // density_standard_color
            // 
            this.density_standard_color.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.density_standard_color.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.density_standard_color.Location = new System.Drawing.Point(510, 170);
            this.density_standard_color.Name = "density_standard_color";
            this.density_standard_color.Size = new System.Drawing.Size(260, 30);
            this.density_standard_color.TabIndex = 17;
            this.density_standard_color.Text = "    ";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.Location = new System.Drawing.Point(20, 210);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(69, 20);
            this.label9.TabIndex = 18;
            this.label9.Text = " 样 品";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(100, 210);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 20);
            this.label2.TabIndex = 19;
            this.label2.Text = "L*";
            // 
            // sample_l_textBox
            // 
            this.sample_l_textBox.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sample_l_textBox.Location = new System.Drawing.Point(130, 206);
            this.sample_l_textBox.Name = "sample_l_textBox";
            this.sample_l_textBox.Size = new System.Drawing.Size(90, 30);
            this.sample_l_textBox.TabIndex = 20;
            this.sample_l_textBox.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(230, 210);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 20);
            this.label3.TabIndex = 21;
            this.label3.Text = "a*";
            // 
            // sample_a_textBox
            // 
            this.sample_a_textBox.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sample_a_textBox.Location = new System.Drawing.Point(260, 206);
            this.sample_a_textBox.Name = "sample_a_textBox";
            this.sample_a_textBox.Size = new System.Drawing.Size(90, 30);
            this.sample_a_textBox.TabIndex = 22;
            this.sample_a_textBox.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(360, 210);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 20);
            this.label4.TabIndex = 23;
            this.label4.Text = "b*";
            // 
            // sample_b_textBox
            // 
            this.sample_b_textBox.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sample_b_textBox.Location = new System.Drawing.Point(390, 206);
            this.sample_b_textBox.Name = "sample_b_textBox";
            this.sample_b_textBox.Size = new System.Drawing.Size(90, 30);
            this.sample_b_textBox.TabIndex = 24;
            this.sample_b_textBox.TabStop = false;
            // 
            // density_sample_color
            // 
            this.density_sample_color.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.density_sample_color.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.density_sample_color.Location = new System.Drawing.Point(510, 206);
            this.density_sample_color.Name = "density_sample_color";
            this.density_sample_color.Size = new System.Drawing.Size(260, 30);
            this.density_sample_color.TabIndex = 25;
            this.density_sample_color.Text = "    ";
            // 
            // comboBoxIlluminant
            // 
            this.comboBoxIlluminant.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.comboBoxIlluminant.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBoxIlluminant.Location = new System.Drawing.Point(20, 244);
            this.comboBoxIlluminant.Name = "comboBoxIlluminant";
            this.comboBoxIlluminant.Size = new System.Drawing.Size(80, 28);
            this.comboBoxIlluminant.TabIndex = 26;
            this.comboBoxIlluminant.Text = "";
            this.comboBoxIlluminant.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboBoxObserver
            // 
            this.comboBoxObserver.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.comboBoxObserver.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBoxObserver.Location = new System.Drawing.Point(110, 244);
            this.comboBoxObserver.Name = "comboBoxObserver";
            this.comboBoxObserver.Size = new System.Drawing.Size(60, 28);
            this.comboBoxObserver.TabIndex = 27;
            this.comboBoxObserver.Text = "";
            this.comboBoxObserver.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // checkBoxInclude
            // 
            this.checkBoxInclude.AutoSize = true;
            this.checkBoxInclude.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxInclude.Location = new System.Drawing.Point(180, 246);
            this.checkBoxInclude.Name = "checkBoxInclude";
            this.checkBoxInclude.Size = new System.Drawing.Size(160, 24);
            this.checkBoxInclude.TabIndex = 28;
            this.checkBoxInclude.TabStop = false;
            this.checkBoxInclude.Text = "包含镜面反射";
            this.checkBoxInclude.UseVisualStyleBackColor = true;
            // 
            // LbSetInfo
            // 
            this.LbSetInfo.AutoSize = true;
            this.LbSetInfo.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LbSetInfo.Location = new System.Drawing.Point(345, 248);
            this.LbSetInfo.Name = "LbSetInfo";
            this.LbSetInfo.Size = new System.Drawing.Size(300, 20);
            this.LbSetInfo.TabIndex = 29;
            this.LbSetInfo.Text = "LbSetInfo";
            // 
            // resultTextBox
            // 
            this.resultTextBox.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.resultTextBox.Location = new System.Drawing.Point(650, 242);
            this.resultTextBox.Name = "resultTextBox";
            this.resultTextBox.Size = new System.Drawing.Size(120, 30);
            this.resultTextBox.TabIndex = 30;
            this.resultTextBox.TabStop = false;
            this.resultTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbdteResultNum
            // 
            this.lbdteResultNum.AutoSize = true;
            this.lbdteResultNum.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbdteResultNum.Location = new System.Drawing.Point(20, 284);
            this.lbdteResultNum.Name = "lbdteResultNum";
            this.lbdteResultNum.Size = new System.Drawing.Size(100, 20);
            this.lbdteResultNum.TabIndex = 31;
            this.lbdteResultNum.Text = "△E";
            // 
            // tbDTENUm
            // 
            this.tbDTENUm.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbDTENUm.Location = new System.Drawing.Point(120, 280);
            this.tbDTENUm.Name = "tbDTENUm";
            this.tbDTENUm.Size = new System.Drawing.Size(110, 28);
            this.tbDTENUm.TabIndex = 32;
            this.tbDTENUm.TabStop = false;
            // 
            // lbTongSeYiPu1
            // 
            this.lbTongSeYiPu1.AutoSize = true;
            this.lbTongSeYiPu1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbTongSeYiPu1.Location = new System.Drawing.Point(245, 285);
            this.lbTongSeYiPu1.Name = "lbTongSeYiPu1";
            this.lbTongSeYiPu1.Size = new System.Drawing.Size(62, 16);
            this.lbTongSeYiPu1.TabIndex = 33;
            this.lbTongSeYiPu1.Text = "D50/10";
            // 
            // textBoxTongSeYiPu1
            // 
            this.textBoxTongSeYiPu1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxTongSeYiPu1.Location = new System.Drawing.Point(310, 280);
            this.textBoxTongSeYiPu1.Name = "textBoxTongSeYiPu1";
            this.textBoxTongSeYiPu1.Size = new System.Drawing.Size(55, 26);
            this.textBoxTongSeYiPu1.TabIndex = 34;
            this.textBoxTongSeYiPu1.TabStop = false;
            // 
            // lbTongSeYiPu2
            // 
            this.lbTongSeYiPu2.AutoSize = true;
            this.lbTongSeYiPu2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbTongSeYiPu2.Location = new System.Drawing.Point(377, 285);
            this.lbTongSeYiPu2.Name = "lbTongSeYiPu2";
            this.lbTongSeYiPu2.Size = new System.Drawing.Size(62, 16);
            this.lbTongSeYiPu2.TabIndex = 35;
            this.lbTongSeYiPu2.Text = "D50/10";
            // 
            // textBoxTongSeYiPu2
            // 
            this.textBoxTongSeYiPu2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxTongSeYiPu2.Location = new System.Drawing.Point(442, 280);
            this.textBoxTongSeYiPu2.Name = "textBoxTongSeYiPu2";
            this.textBoxTongSeYiPu2.Size = new System.Drawing.Size(55, 26);
            this.textBoxTongSeYiPu2.TabIndex = 36;
            this.textBoxTongSeYiPu2.TabStop = false;
            // 
            // lbTongSeYiPu3
            // 
            this.lbTongSeYiPu3.AutoSize = true;
            this.lbTongSeYiPu3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbTongSeYiPu3.Location = new System.Drawing.Point(509, 285);
            this.lbTongSeYiPu3.Name = "lbTongSeYiPu3";
            this.lbTongSeYiPu3.Size = new System.Drawing.Size(62, 16);
            this.lbTongSeYiPu3.TabIndex = 37;
            this.lbTongSeYiPu3.Text = "D50/10";
            // 
            // textBoxTongSeYiPu3
            // 
            this.textBoxTongSeYiPu3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxTongSeYiPu3.Location = new System.Drawing.Point(574, 280);
            this.textBoxTongSeYiPu3.Name = "textBoxTongSeYiPu3";
            this.textBoxTongSeYiPu3.Size = new System.Drawing.Size(55, 26);
            this.textBoxTongSeYiPu3.TabIndex = 38;
            this.textBoxTongSeYiPu3.TabStop = false;
            // 
            // lbTongSeYiPu4
            // 
            this.lbTongSeYiPu4.AutoSize = true;
            this.lbTongSeYiPu4.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbTongSeYiPu4.Location = new System.Drawing.Point(641, 285);
            this.lbTongSeYiPu4.Name = "lbTongSeYiPu4";
            this.lbTongSeYiPu4.Size = new System.Drawing.Size(62, 16);
            this.lbTongSeYiPu4.TabIndex = 39;
            this.lbTongSeYiPu4.Text = "D50/10";
            // 
            // textBoxTongSeYiPu4
            // 
            this.textBoxTongSeYiPu4.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxTongSeYiPu4.Location = new System.Drawing.Point(706, 280);
            this.textBoxTongSeYiPu4.Name = "textBoxTongSeYiPu4";
            this.textBoxTongSeYiPu4.Size = new System.Drawing.Size(55, 26);
            this.textBoxTongSeYiPu4.TabIndex = 40;
            this.textBoxTongSeYiPu4.TabStop = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label14.Location = new System.Drawing.Point(20, 316);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(69, 20);
            this.label14.TabIndex = 41;
            this.label14.Text = "色差图";
            // 
            // colorDiff__zdl
            // 
            this.colorDiff__zdl.AutoSize = true;
            this.colorDiff__zdl.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.colorDiff__zdl.Location = new System.Drawing.Point(14, 340);
            this.colorDiff__zdl.Name = "colorDiff__zdl";
            this.colorDiff__zdl.Size = new System.Drawing.Size(49, 20);
            this.colorDiff__zdl.TabIndex = 42;
            this.colorDiff__zdl.Text = "+DL5";
            // 
            // pictureBox_color_difference1
            // 
            this.pictureBox_color_difference1.Location = new System.Drawing.Point(25, 362);
            this.pictureBox_color_difference1.Name = "pictureBox_color_difference1";
            this.pictureBox_color_difference1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_color_difference1.Size = new System.Drawing.Size(26, 250);
            this.pictureBox_color_difference1.TabIndex = 43;
            this.pictureBox_color_difference1.TabStop = false;
            // 
            // colorDiff__fdl
            // 
            this.colorDiff__fdl.AutoSize = true;
            this.colorDiff__fdl.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.colorDiff__fdl.Location = new System.Drawing.Point(14, 616);
            this.colorDiff__fdl.Name = "colorDiff__fdl";
            this.colorDiff__fdl.Size = new System.Drawing.Size(49, 20);
            this.colorDiff__fdl.TabIndex = 44;
            this.colorDiff__fdl.Text = "-DL5";
            // 
            // colorDiff__zdb
            // 
            this.colorDiff__zdb.AutoSize = true;
            this.colorDiff__zdb.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.colorDiff__zdb.Location = new System.Drawing.Point(215, 340);
            this.colorDiff__zdb.Name = "colorDiff__zdb";
            this.colorDiff__zdb.Size = new System.Drawing.Size(49, 20);
            this.colorDiff__zdb.TabIndex = 45;
            this.colorDiff__zdb.Text = "+DB5";
            // 
            // pictureBox_color_difference_round
            // 
            this.pictureBox_color_difference_round.Location = new System.Drawing.Point(115, 362);
            this.pictureBox_color_difference_round.Name = "pictureBox_color_difference_round";
            this.pictureBox_color_difference_round.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_color_difference_round.Size = new System.Drawing.Size(250, 250);
            this.pictureBox_color_difference_round.TabIndex = 46;
            this.pictureBox_color_difference_round.TabStop = false;
            // 
            // colorDiff__fdb
            // 
            this.colorDiff__fdb.AutoSize = true;
            this.colorDiff__fdb.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.colorDiff__fdb.Location = new System.Drawing.Point(215, 616);
            this.colorDiff__fdb.Name = "colorDiff__fdb";
            this.colorDiff__fdb.Size = new System.Drawing.Size(49, 20);
            this.colorDiff__fdb.TabIndex = 47;
            this.colorDiff__fdb.Text = "-DB5";
            // 
            // colorDiff__fda
            // 
            this.colorDiff__fda.AutoSize = true;
            this.colorDiff__fda.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.colorDiff__fda.Location = new System.Drawing.Point(66, 478);
            this.colorDiff__fda.Name = "colorDiff__fda";
            this.colorDiff__fda.Size = new System.Drawing.Size(49, 20);
            this.colorDiff__fda.TabIndex = 48;
            this.colorDiff__fda.Text = "-DA5";
            // 
            // colorDiff__zda
            // 
            this.colorDiff__zda.AutoSize = true;
            this.colorDiff__zda.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.colorDiff__zda.Location = new System.Drawing.Point(370, 478);
            this.colorDiff__zda.Name = "colorDiff__zda";
            this.colorDiff__zda.Size = new System.Drawing.Size(49, 20);
            this.colorDiff__zda.TabIndex = 49;
            this.colorDiff__zda.Text = "+DA5";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label12.Location = new System.Drawing.Point(440, 316);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(69, 20);
            this.label12.TabIndex = 50;
            this.label12.Text = "色差表";
            // 
            // dataGridView_sechabiao
            // 
            this.dataGridView_sechabiao.AllowUserToAddRows = false;
            this.dataGridView_sechabiao.AllowUserToDeleteRows = false;
            this.dataGridView_sechabiao.AllowUserToResizeRows = false;
            this.dataGridView_sechabiao.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView_sechabiao.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_sechabiao.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.reference,
            this.sample,
            this.diffvalue});
            this.dataGridView_sechabiao.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Window;
            this.dataGridView_sechabiao.DefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridView_sechabiao.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dataGridView_sechabiao.Location = new System.Drawing.Point(440, 340);
            this.dataGridView_sechabiao.Name = "dataGridView_sechabiao";
            this.dataGridView_sechabiao.ReadOnly = true;
            this.dataGridView_sechabiao.RowHeadersWidth = 120;
            this.dataGridView_sechabiao.RowTemplate.Height = 23;
            this.dataGridView_sechabiao.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dataGridView_sechabiao.Size = new System.Drawing.Size(330, 272);
            this.dataGridView_sechabiao.TabIndex = 51;
            this.dataGridView_sechabiao.TabStop = false;
            // 
            // reference
            // 
            this.reference.HeaderText = "标准";
            this.reference.Name = "reference";
            this.reference.ReadOnly = true;
            this.reference.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.reference.Width = 70;
            // 
            // sample
            // 
            this.sample.HeaderText = "样品";
            this.sample.Name = "sample";
            this.sample.ReadOnly = true;
            this.sample.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.sample.Width = 70;
            // 
            // diffvalue
            // 
            this.diffvalue.HeaderText = "△";
            this.diffvalue.Name = "diffvalue";
            this.diffvalue.ReadOnly = true;
            this.diffvalue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.diffvalue.Width = 70;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label16.Location = new System.Drawing.Point(20, 644);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(129, 20);
            this.label16.TabIndex = 52;
            this.label16.Text = "光谱反射率 %";
            // 
            // pictureBox_fsl
            // 
            this.pictureBox_fsl.Location = new System.Drawing.Point(25, 668);
            this.pictureBox_fsl.Name = "pictureBox_fsl";
            this.pictureBox_fsl.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_fsl.Size = new System.Drawing.Size(400, 220);
            this.pictureBox_fsl.TabIndex = 53;
            this.pictureBox_fsl.TabStop = false;
            // 
            // pcbfslt
            // 
            this.pcbfslt.Location = new System.Drawing.Point(45, 872);
            this.pcbfslt.Name = "pcbfslt";
            this.pcbfslt.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pcbfslt.Size = new System.Drawing.Size(378, 16);
            this.pcbfslt.TabIndex = 54;
            this.pcbfslt.TabStop = false;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label23.Location = new System.Drawing.Point(159, 892);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(23, 12);
            this.label23.TabIndex = 55;
            this.label23.Text = "500";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label26.Location = new System.Drawing.Point(285, 892);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(23, 12);
            this.label26.TabIndex = 56;
            this.label26.Text = "600";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label27.Location = new System.Drawing.Point(410, 892);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(23, 12);
            this.label27.TabIndex = 57;
            this.label27.Text = "700";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label18.Location = new System.Drawing.Point(409, 634);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(79, 20);
            this.label18.TabIndex = 58;
            this.label18.Text = " 密度表";
            this.label18.Visible = false;
            // 
            // dataGridView_midubiao
            // 
            this.dataGridView_midubiao.AllowUserToAddRows = false;
            this.dataGridView_midubiao.AllowUserToDeleteRows = false;
            this.dataGridView_midubiao.AllowUserToResizeRows = false;
            this.dataGridView_midubiao.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView_midubiao.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_midubiao.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.mreference,
            this.msample,
            this.mdiffvalue});
            this.dataGridView_midubiao.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Window;
            this.dataGridView_midubiao.DefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridView_midubiao.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dataGridView_midubiao.Location = new System.Drawing.Point(440, 668);
            this.dataGridView_midubiao.Name = "dataGridView_midubiao";
            this.dataGridView_midubiao.ReadOnly = true;
            this.dataGridView_midubiao.RowHeadersWidth = 120;
            this.dataGridView_midubiao.RowTemplate.Height = 23;
            this.dataGridView_midubiao.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dataGridView_midubiao.Size = new System.Drawing.Size(330, 130);
            this.dataGridView_midubiao.TabIndex = 59;
            this.dataGridView_midubiao.TabStop = false;
            // 
            // mreference
            // 
            this.mreference.HeaderText = "标准";
            this.mreference.Name = "mreference";
            this.mreference.ReadOnly = true;
            this.mreference.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.mreference.Width = 70;
            // 
            // msample
            // 
            this.msample.HeaderText = "样品";
            this.msample.Name = "msample";
            this.msample.ReadOnly = true;
            this.msample.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.msample.Width = 70;
            // 
            // mdiffvalue
            // 
            this.mdiffvalue.HeaderText = "△";
            this.mdiffvalue.Name = "mdiffvalue";
            this.mdiffvalue.ReadOnly = true;
            this.mdiffvalue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.mdiffvalue.Width = 70;
            // 
            // dataGridView_formulaInfo
            // 
            this.dataGridView_formulaInfo.AllowUserToAddRows = false;
            this.dataGridView_formulaInfo.AllowUserToDeleteRows = false;
            this.dataGridView_formulaInfo.AllowUserToResizeRows = false;
            this.dataGridView_formulaInfo.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView_formulaInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_formulaInfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.YMName,
            this.NameID,
            this.HL,
            this.SL,
            this.YML,
            this.CB,
            this.ZML});
            this.dataGridView_formulaInfo.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Window;
            this.dataGridView_formulaInfo.DefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridView_formulaInfo.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dataGridView_formulaInfo.Location = new System.Drawing.Point(20, 916);
            this.dataGridView_formulaInfo.Name = "dataGridView_formulaInfo";
            this.dataGridView_formulaInfo.ReadOnly = true;
            this.dataGridView_formulaInfo.RowHeadersVisible = false;
            this.dataGridView_formulaInfo.RowTemplate.Height = 23;
            this.dataGridView_formulaInfo.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dataGridView_formulaInfo.Size = new System.Drawing.Size(750, 150);
            this.dataGridView_formulaInfo.TabIndex = 60;
            this.dataGridView_formulaInfo.TabStop = false;
            // 
            // YMName
            // 
            this.YMName.HeaderText = "油墨名称";
            this.YMName.Name = "YMName";
            this.YMName.ReadOnly = true;
            this.YMName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.YMName.Width = 250;
            // 
            // NameID
            // 
            this.NameID.HeaderText = "NameID";
            this.NameID.Name = "NameID";
            this.NameID.ReadOnly = true;
            this.NameID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NameID.Visible = false;
            this.NameID.Width = 100;
            // 
            // HL
            // 
            this.HL.HeaderText = "含量%";
            this.HL.Name = "HL";
            this.HL.ReadOnly = true;
            this.HL.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.HL.Width = 160;
            // 
            // SL
            // 
            this.SL.HeaderText = "数量g";
            this.SL.Name = "SL";
            this.SL.ReadOnly = true;
            this.SL.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.SL.Width = 160;
            // 
            // YML
            // 
            this.YML.HeaderText = "原墨追加量g";
            this.YML.Name = "YML";
            this.YML.ReadOnly = true;
            this.YML.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.YML.Width = 160;
            // 
            // CB
            // 
            this.CB.HeaderText = "单价";
            this.CB.Name = "CB";
            this.CB.ReadOnly = true;
            this.CB.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CB.Visible = false;
            this.CB.Width = 100;
            // 
            // ZML
            // 
            this.ZML.HeaderText = "墨膜量";
            this.ZML.Name = "ZML";
            this.ZML.ReadOnly = true;
            this.ZML.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ZML.Visible = false;
            this.ZML.Width = 100;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label19.Location = new System.Drawing.Point(20, 1084);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(69, 20);
            this.label19.TabIndex = 61;
            this.label19.Text = "备注：";
            // 
            // tb_sd_mainformRemark
            // 
            this.tb_sd_mainformRemark.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_sd_mainformRemark.Location = new System.Drawing.Point(90, 1080);
            this.tb_sd_mainformRemark.Name = "tb_sd_mainformRemark";
            this.tb_sd_mainformRemark.Size = new System.Drawing.Size(680, 28);
            this.tb_sd_mainformRemark.TabIndex = 62;
            this.tb_sd_mainformRemark.TabStop = false;
            // 
            // PrintPageForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(790, 1120);
            this.Controls.Add(this.tb_sd_mainformRemark);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.dataGridView_formulaInfo);
            this.Controls.Add(this.dataGridView_midubiao);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.pcbfslt);
            this.Controls.Add(this.pictureBox_fsl);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.dataGridView_sechabiao);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.colorDiff__zda);
            this.Controls.Add(this.colorDiff__fda);
            this.Controls.Add(this.colorDiff__fdb);
            this.Controls.Add(this.pictureBox_color_difference_round);
            this.Controls.Add(this.colorDiff__zdb);
            this.Controls.Add(this.colorDiff__fdl);
            this.Controls.Add(this.pictureBox_color_difference1);
            this.Controls.Add(this.colorDiff__zdl);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.textBoxTongSeYiPu4);
            this.Controls.Add(this.lbTongSeYiPu4);
            this.Controls.Add(this.textBoxTongSeYiPu3);
            this.Controls.Add(this.lbTongSeYiPu3);
            this.Controls.Add(this.textBoxTongSeYiPu2);
            this.Controls.Add(this.lbTongSeYiPu2);
            this.Controls.Add(this.textBoxTongSeYiPu1);
            this.Controls.Add(this.lbTongSeYiPu1);
            this.Controls.Add(this.tbDTENUm);
            this.Controls.Add(this.lbdteResultNum);
            this.Controls.Add(this.resultTextBox);
            this.Controls.Add(this.LbSetInfo);
            this.Controls.Add(this.checkBoxInclude);
            this.Controls.Add(this.comboBoxObserver);
            this.Controls.Add(this.comboBoxIlluminant);
            this.Controls.Add(this.density_sample_color);
            this.Controls.Add(this.sample_b_textBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.sample_a_textBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.sample_l_textBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.density_standard_color);
            this.Controls.Add(this.stande_b_textBox);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.stande_a_textBox);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.stande_l_textBox);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tbCustomeRemark);
            this.Controls.Add(this.dateTextBox);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.specifyColorTextBox);
            this.Controls.Add(this.labelzhuangsehao);
            this.Controls.Add(this.bianTongTextBox);
            this.Controls.Add(this.labelbianhao);
            this.Controls.Add(this.customerTextBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.labTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "PrintPageForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "报表打印";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_color_difference1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_color_difference_round)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_sechabiao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_fsl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbfslt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_midubiao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_formulaInfo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public System.Windows.Forms.Label labTitle;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox customerTextBox;
        public System.Windows.Forms.Label labelbianhao;
        public System.Windows.Forms.TextBox bianTongTextBox;
        public System.Windows.Forms.Label labelzhuangsehao;
        public System.Windows.Forms.TextBox specifyColorTextBox;
        public System.Windows.Forms.Label label10;
        public System.Windows.Forms.TextBox dateTextBox;
        public System.Windows.Forms.TextBox tbCustomeRemark;
        public System.Windows.Forms.Label label5;
        public System.Windows.Forms.Label label6;
        public System.Windows.Forms.TextBox stande_l_textBox;
        public System.Windows.Forms.Label label7;
        public System.Windows.Forms.TextBox stande_a_textBox;
        public System.Windows.Forms.Label label8;
        public System.Windows.Forms.TextBox stande_b_textBox;
        public System.Windows.Forms.Label density_standard_color;
        public System.Windows.Forms.Label label9;
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox sample_l_textBox;
        public System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox sample_a_textBox;
        public System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox sample_b_textBox;
        public System.Windows.Forms.Label density_sample_color;
        public System.Windows.Forms.Label comboBoxIlluminant;
        public System.Windows.Forms.Label comboBoxObserver;
        public System.Windows.Forms.CheckBox checkBoxInclude;
        public System.Windows.Forms.Label LbSetInfo;
        public System.Windows.Forms.TextBox resultTextBox;
        public System.Windows.Forms.Label lbdteResultNum;
        public System.Windows.Forms.TextBox tbDTENUm;
        public System.Windows.Forms.Label lbTongSeYiPu1;
        public System.Windows.Forms.TextBox textBoxTongSeYiPu1;
        public System.Windows.Forms.Label lbTongSeYiPu2;
        public System.Windows.Forms.TextBox textBoxTongSeYiPu2;
        public System.Windows.Forms.Label lbTongSeYiPu3;
        public System.Windows.Forms.TextBox textBoxTongSeYiPu3;
        public System.Windows.Forms.Label lbTongSeYiPu4;
        public System.Windows.Forms.TextBox textBoxTongSeYiPu4;
        public System.Windows.Forms.Label label14;
        public System.Windows.Forms.Label colorDiff__zdl;
        public System.Windows.Forms.PictureBox pictureBox_color_difference1;
        public System.Windows.Forms.Label colorDiff__fdl;
        public System.Windows.Forms.Label colorDiff__zdb;
        public System.Windows.Forms.PictureBox pictureBox_color_difference_round;
        public System.Windows.Forms.Label colorDiff__fdb;
        public System.Windows.Forms.Label colorDiff__fda;
        public System.Windows.Forms.Label colorDiff__zda;
        public System.Windows.Forms.Label label12;
        public System.Windows.Forms.DataGridView dataGridView_sechabiao;
        private System.Windows.Forms.DataGridViewTextBoxColumn reference;
        private System.Windows.Forms.DataGridViewTextBoxColumn sample;
        private System.Windows.Forms.DataGridViewTextBoxColumn diffvalue;
        public System.Windows.Forms.Label label16;
        public System.Windows.Forms.PictureBox pictureBox_fsl;
        public System.Windows.Forms.PictureBox pcbfslt;
        public System.Windows.Forms.Label label23;
        public System.Windows.Forms.Label label26;
        public System.Windows.Forms.Label label27;
        public System.Windows.Forms.Label label18;
        public System.Windows.Forms.DataGridView dataGridView_midubiao;
        private System.Windows.Forms.DataGridViewTextBoxColumn mreference;
        private System.Windows.Forms.DataGridViewTextBoxColumn msample;
        private System.Windows.Forms.DataGridViewTextBoxColumn mdiffvalue;
        public System.Windows.Forms.DataGridView dataGridView_formulaInfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn YMName;
        private System.Windows.Forms.DataGridViewTextBoxColumn NameID;
        private System.Windows.Forms.DataGridViewTextBoxColumn HL;
        private System.Windows.Forms.DataGridViewTextBoxColumn SL;
        private System.Windows.Forms.DataGridViewTextBoxColumn YML;
        private System.Windows.Forms.DataGridViewTextBoxColumn CB;
        private System.Windows.Forms.DataGridViewTextBoxColumn ZML;
        public System.Windows.Forms.Label label19;
        public System.Windows.Forms.TextBox tb_sd_mainformRemark;
    }
}
