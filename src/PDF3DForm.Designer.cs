namespace PDF3DAuto
{
    partial class PDF3DForm
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true。それ以外の場合は false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PDF3DForm));
            this.run_button = new System.Windows.Forms.Button();
            this.close_button = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.altTextBox = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.pdfTextBox = new System.Windows.Forms.TextBox();
            this.select_pdf_button = new System.Windows.Forms.Button();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.r2colorBox = new System.Windows.Forms.TextBox();
            this.g2colorBox = new System.Windows.Forms.TextBox();
            this.b2colorBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.select_objs_button = new System.Windows.Forms.Button();
            this.xml_button = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.stateTextBox = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.rcolorBox = new System.Windows.Forms.TextBox();
            this.gcolorBox = new System.Windows.Forms.TextBox();
            this.bcolorBox = new System.Windows.Forms.TextBox();
            this.toolBarCheck = new System.Windows.Forms.CheckBox();
            this.lightComboBox = new System.Windows.Forms.ComboBox();
            this.nfilesLabel = new System.Windows.Forms.Label();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.upButton = new System.Windows.Forms.Button();
            this.downButton = new System.Windows.Forms.Button();
            this.typeSelectPanel = new System.Windows.Forms.Panel();
            this.multiButton = new System.Windows.Forms.RadioButton();
            this.singleButton = new System.Windows.Forms.RadioButton();
            this.typePanel = new System.Windows.Forms.Panel();
            this.objGridView = new System.Windows.Forms.DataGridView();
            this.objListBox = new System.Windows.Forms.ListBox();
            this.select_out_button = new System.Windows.Forms.Button();
            this.outTextBox = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.helpButton = new System.Windows.Forms.Button();
            this.showPDFCheck = new System.Windows.Forms.CheckBox();
            this.statusLabel = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.typeSelectPanel.SuspendLayout();
            this.typePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.objGridView)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // run_button
            // 
            this.run_button.Dock = System.Windows.Forms.DockStyle.Fill;
            this.run_button.Location = new System.Drawing.Point(195, 464);
            this.run_button.Name = "run_button";
            this.run_button.Size = new System.Drawing.Size(370, 37);
            this.run_button.TabIndex = 0;
            this.run_button.Text = "ReportGen を実行";
            this.run_button.UseVisualStyleBackColor = true;
            this.run_button.Click += new System.EventHandler(this.run_button_Click);
            // 
            // close_button
            // 
            this.close_button.Location = new System.Drawing.Point(262, 3);
            this.close_button.Name = "close_button";
            this.close_button.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.close_button.Size = new System.Drawing.Size(99, 20);
            this.close_button.TabIndex = 1;
            this.close_button.Text = "終了";
            this.close_button.UseVisualStyleBackColor = true;
            this.close_button.Click += new System.EventHandler(this.close_button_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.81038F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 66.18962F));
            this.tableLayoutPanel1.Controls.Add(this.altTextBox, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.label6, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.label4, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.pdfTextBox, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.select_pdf_button, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.run_button, 1, 11);
            this.tableLayoutPanel1.Controls.Add(this.select_objs_button, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.xml_button, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.stateTextBox, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.toolBarCheck, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.lightComboBox, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.nfilesLabel, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel4, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.typeSelectPanel, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.typePanel, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.select_out_button, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.outTextBox, 1, 10);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 1, 12);
            this.tableLayoutPanel1.Controls.Add(this.showPDFCheck, 0, 11);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 13;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 155F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 44.82759F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 55.17241F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(568, 533);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // altTextBox
            // 
            this.altTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.altTextBox.Location = new System.Drawing.Point(195, 399);
            this.altTextBox.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.altTextBox.Name = "altTextBox";
            this.altTextBox.Size = new System.Drawing.Size(370, 19);
            this.altTextBox.TabIndex = 20;
            this.toolTip1.SetToolTip(this.altTextBox, "3D のビューが表示される前のメッセージを指定できます。");
            this.altTextBox.TextChanged += new System.EventHandler(this.altTextBox_TextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label6.Location = new System.Drawing.Point(3, 393);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(186, 35);
            this.label6.TabIndex = 19;
            this.label6.Text = "3Dの代替メッセージ";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Location = new System.Drawing.Point(3, 364);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(186, 29);
            this.label4.TabIndex = 15;
            this.label4.Text = "照明スキーム";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Location = new System.Drawing.Point(3, 334);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(186, 30);
            this.label3.TabIndex = 13;
            this.label3.Text = "ツールバー";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pdfTextBox
            // 
            this.pdfTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pdfTextBox.Location = new System.Drawing.Point(195, 6);
            this.pdfTextBox.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.pdfTextBox.Name = "pdfTextBox";
            this.pdfTextBox.ReadOnly = true;
            this.pdfTextBox.Size = new System.Drawing.Size(370, 19);
            this.pdfTextBox.TabIndex = 12;
            // 
            // select_pdf_button
            // 
            this.select_pdf_button.Dock = System.Windows.Forms.DockStyle.Fill;
            this.select_pdf_button.Location = new System.Drawing.Point(3, 3);
            this.select_pdf_button.Name = "select_pdf_button";
            this.select_pdf_button.Size = new System.Drawing.Size(186, 26);
            this.select_pdf_button.TabIndex = 11;
            this.select_pdf_button.Text = "テンプレートPDFファイル";
            this.toolTip1.SetToolTip(this.select_pdf_button, "Word や PowerPoint で作成したPDFファイルを選択します。\r\nPDF3D1、PDF3D2 のように、プレ" +
        "ースホルダーが設定されたテンプレートPDFファイルです。\r\nデフォルトでは、出力ファイルとして、このPDFファイルと同" +
        "じ場所に、同じ名前の接頭子に _3D.pdf を追加した名前のファイルが設定されます。\r\n[出力ファイル] ボタンで" +
        "変更できます。");
            this.select_pdf_button.UseVisualStyleBackColor = true;
            this.select_pdf_button.Click += new System.EventHandler(this.select_pdf_button_Click);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel3.Controls.Add(this.r2colorBox, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.g2colorBox, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.b2colorBox, 2, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(195, 305);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(370, 26);
            this.tableLayoutPanel3.TabIndex = 10;
            // 
            // r2colorBox
            // 
            this.r2colorBox.Location = new System.Drawing.Point(3, 3);
            this.r2colorBox.MaxLength = 3;
            this.r2colorBox.Name = "r2colorBox";
            this.r2colorBox.Size = new System.Drawing.Size(100, 19);
            this.r2colorBox.TabIndex = 0;
            this.toolTip1.SetToolTip(this.r2colorBox, "背景色（下側）を設定します（赤成分）。");
            this.r2colorBox.TextChanged += new System.EventHandler(this.r2colorBox_TextChanged);
            // 
            // g2colorBox
            // 
            this.g2colorBox.Location = new System.Drawing.Point(126, 3);
            this.g2colorBox.MaxLength = 3;
            this.g2colorBox.Name = "g2colorBox";
            this.g2colorBox.Size = new System.Drawing.Size(100, 19);
            this.g2colorBox.TabIndex = 1;
            this.toolTip1.SetToolTip(this.g2colorBox, "背景色（下側）を設定します（緑成分）。");
            this.g2colorBox.TextChanged += new System.EventHandler(this.g2colorBox_TextChanged);
            // 
            // b2colorBox
            // 
            this.b2colorBox.Location = new System.Drawing.Point(249, 3);
            this.b2colorBox.MaxLength = 3;
            this.b2colorBox.Name = "b2colorBox";
            this.b2colorBox.Size = new System.Drawing.Size(100, 19);
            this.b2colorBox.TabIndex = 2;
            this.toolTip1.SetToolTip(this.b2colorBox, "背景色（下側）を設定します（青成分）。");
            this.b2colorBox.TextChanged += new System.EventHandler(this.b2colorBox_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Location = new System.Drawing.Point(3, 302);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(186, 32);
            this.label2.TabIndex = 7;
            this.label2.Text = "背景色(下) R G B (0-255)";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // select_objs_button
            // 
            this.select_objs_button.Dock = System.Windows.Forms.DockStyle.Fill;
            this.select_objs_button.Location = new System.Drawing.Point(3, 65);
            this.select_objs_button.Name = "select_objs_button";
            this.select_objs_button.Size = new System.Drawing.Size(186, 149);
            this.select_objs_button.TabIndex = 3;
            this.select_objs_button.Text = "入力ファイル";
            this.toolTip1.SetToolTip(this.select_objs_button, "3次元の形状ファイルを選択します。\r\nテンプレートPDFファイルのプレースホルダーに配置するファ" +
        "イルをすべて選択してください。");
            this.select_objs_button.UseVisualStyleBackColor = true;
            this.select_objs_button.Click += new System.EventHandler(this.select_objs_button_Click);
            // 
            // xml_button
            // 
            this.xml_button.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xml_button.Location = new System.Drawing.Point(3, 238);
            this.xml_button.Name = "xml_button";
            this.xml_button.Size = new System.Drawing.Size(186, 27);
            this.xml_button.TabIndex = 5;
            this.xml_button.Text = "ステートの入力";
            this.toolTip1.SetToolTip(this.xml_button, "デフォルトでは、このツールの実行バイナリと同じフォルダにある default.pdf3dsetting" +
        "s ファイルを利用しています。\r\n[ステートの入力] ボタンをクリックし、他のステート・ファイルを選択する" +
        "こともできます。\r\nこのパネルにあるパラメーター以外の設定はステート・ファイルの設定が適用されます。");
            this.xml_button.UseVisualStyleBackColor = true;
            this.xml_button.Click += new System.EventHandler(this.xml_button_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Location = new System.Drawing.Point(3, 268);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(186, 34);
            this.label1.TabIndex = 6;
            this.label1.Text = "背景色(上) R G B (0-255)";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // stateTextBox
            // 
            this.stateTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stateTextBox.Location = new System.Drawing.Point(195, 241);
            this.stateTextBox.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.stateTextBox.Name = "stateTextBox";
            this.stateTextBox.ReadOnly = true;
            this.stateTextBox.Size = new System.Drawing.Size(370, 19);
            this.stateTextBox.TabIndex = 8;
            this.toolTip1.SetToolTip(this.stateTextBox, "デフォルトでは、このツールの実行バイナリと同じフォルダにある default.pdf3dsetting" +
        "s ファイルを利用しています。\r\n[ステートの入力] ボタンをクリックし、他のステート・ファイルを選択する" +
        "こともできます。\r\nこのパネルにあるパラメーター以外の設定はステート・ファイルの設定が適用されます。");
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.Controls.Add(this.rcolorBox, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.gcolorBox, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.bcolorBox, 2, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(195, 271);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(370, 28);
            this.tableLayoutPanel2.TabIndex = 9;
            // 
            // rcolorBox
            // 
            this.rcolorBox.Location = new System.Drawing.Point(3, 3);
            this.rcolorBox.MaxLength = 3;
            this.rcolorBox.Name = "rcolorBox";
            this.rcolorBox.Size = new System.Drawing.Size(100, 19);
            this.rcolorBox.TabIndex = 0;
            this.toolTip1.SetToolTip(this.rcolorBox, "背景色（上側）を設定します（赤成分）。");
            this.rcolorBox.TextChanged += new System.EventHandler(this.rcolorBox_TextChanged);
            // 
            // gcolorBox
            // 
            this.gcolorBox.Location = new System.Drawing.Point(126, 3);
            this.gcolorBox.MaxLength = 3;
            this.gcolorBox.Name = "gcolorBox";
            this.gcolorBox.Size = new System.Drawing.Size(100, 19);
            this.gcolorBox.TabIndex = 1;
            this.toolTip1.SetToolTip(this.gcolorBox, "背景色（上側）を設定します（緑成分）。");
            this.gcolorBox.TextChanged += new System.EventHandler(this.gcolorBox_TextChanged);
            // 
            // bcolorBox
            // 
            this.bcolorBox.Location = new System.Drawing.Point(249, 3);
            this.bcolorBox.MaxLength = 3;
            this.bcolorBox.Name = "bcolorBox";
            this.bcolorBox.Size = new System.Drawing.Size(100, 19);
            this.bcolorBox.TabIndex = 2;
            this.toolTip1.SetToolTip(this.bcolorBox, "背景色（上側）を設定します（青成分）。");
            this.bcolorBox.TextChanged += new System.EventHandler(this.bcolorBox_TextChanged);
            // 
            // toolBarCheck
            // 
            this.toolBarCheck.AutoSize = true;
            this.toolBarCheck.Location = new System.Drawing.Point(195, 340);
            this.toolBarCheck.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.toolBarCheck.Name = "toolBarCheck";
            this.toolBarCheck.Size = new System.Drawing.Size(106, 16);
            this.toolBarCheck.TabIndex = 14;
            this.toolBarCheck.Text = "ツールバーを表示";
            this.toolTip1.SetToolTip(this.toolBarCheck, "PDF の 3D View に表示されるツールバーの表示／非表示を設定します。\r\nチェックがオフの場" +
        "合、ツールバーのデフォルトの状態を非表示に設定します。");
            this.toolBarCheck.UseVisualStyleBackColor = true;
            this.toolBarCheck.CheckedChanged += new System.EventHandler(this.toolBarCheck_CheckedChanged);
            // 
            // lightComboBox
            // 
            this.lightComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lightComboBox.FormattingEnabled = true;
            this.lightComboBox.Items.AddRange(new object[] {
            "既存のライト",
            "無し",
            "ホワイトライト",
            "デイライト",
            "ナイトライト",
            "明るいライト",
            "原色のライト",
            "ブルーライト",
            "レッドライト",
            "キューブライト",
            "CAD用に最適化されたライト",
            "ヘッドランプ"});
            this.lightComboBox.Location = new System.Drawing.Point(195, 367);
            this.lightComboBox.Name = "lightComboBox";
            this.lightComboBox.Size = new System.Drawing.Size(185, 20);
            this.lightComboBox.TabIndex = 16;
            this.lightComboBox.SelectedIndexChanged += new System.EventHandler(this.lightComboBox_SelectedIndexChanged);
            // 
            // nfilesLabel
            // 
            this.nfilesLabel.AutoSize = true;
            this.nfilesLabel.Location = new System.Drawing.Point(195, 217);
            this.nfilesLabel.Name = "nfilesLabel";
            this.nfilesLabel.Size = new System.Drawing.Size(67, 12);
            this.nfilesLabel.TabIndex = 21;
            this.nfilesLabel.Text = "ファイル数： 0";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Controls.Add(this.upButton, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.downButton, 1, 0);
            this.tableLayoutPanel4.Location = new System.Drawing.Point(195, 35);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(146, 24);
            this.tableLayoutPanel4.TabIndex = 22;
            // 
            // upButton
            // 
            this.upButton.Location = new System.Drawing.Point(3, 3);
            this.upButton.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.upButton.Name = "upButton";
            this.upButton.Size = new System.Drawing.Size(67, 20);
            this.upButton.TabIndex = 0;
            this.upButton.Text = "Up";
            this.toolTip1.SetToolTip(this.upButton, "ファイルリストで選択しているファイルを上に移動します。");
            this.upButton.UseVisualStyleBackColor = true;
            this.upButton.Click += new System.EventHandler(this.upButton_Click);
            // 
            // downButton
            // 
            this.downButton.Location = new System.Drawing.Point(76, 3);
            this.downButton.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.downButton.Name = "downButton";
            this.downButton.Size = new System.Drawing.Size(67, 20);
            this.downButton.TabIndex = 1;
            this.downButton.Text = "Down";
            this.toolTip1.SetToolTip(this.downButton, "ファイルリストで選択しているファイルを下に移動します。");
            this.downButton.UseVisualStyleBackColor = true;
            this.downButton.Click += new System.EventHandler(this.downButton_Click);
            // 
            // typeSelectPanel
            // 
            this.typeSelectPanel.Controls.Add(this.multiButton);
            this.typeSelectPanel.Controls.Add(this.singleButton);
            this.typeSelectPanel.Location = new System.Drawing.Point(3, 35);
            this.typeSelectPanel.Name = "typeSelectPanel";
            this.typeSelectPanel.Size = new System.Drawing.Size(183, 24);
            this.typeSelectPanel.TabIndex = 23;
            this.toolTip1.SetToolTip(this.typeSelectPanel, resources.GetString("typeSelectPanel.ToolTip"));
            // 
            // multiButton
            // 
            this.multiButton.AutoSize = true;
            this.multiButton.Location = new System.Drawing.Point(76, 4);
            this.multiButton.Name = "multiButton";
            this.multiButton.Size = new System.Drawing.Size(71, 16);
            this.multiButton.TabIndex = 1;
            this.multiButton.Text = "advanced";
            this.toolTip1.SetToolTip(this.multiButton, resources.GetString("multiButton.ToolTip"));
            this.multiButton.UseVisualStyleBackColor = true;
            this.multiButton.CheckedChanged += new System.EventHandler(this.multiButton_CheckedChanged);
            // 
            // singleButton
            // 
            this.singleButton.AutoSize = true;
            this.singleButton.Checked = true;
            this.singleButton.Location = new System.Drawing.Point(7, 4);
            this.singleButton.Name = "singleButton";
            this.singleButton.Size = new System.Drawing.Size(56, 16);
            this.singleButton.TabIndex = 0;
            this.singleButton.TabStop = true;
            this.singleButton.Text = "simple";
            this.toolTip1.SetToolTip(this.singleButton, resources.GetString("singleButton.ToolTip"));
            this.singleButton.UseVisualStyleBackColor = true;
            // 
            // typePanel
            // 
            this.typePanel.Controls.Add(this.objGridView);
            this.typePanel.Controls.Add(this.objListBox);
            this.typePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.typePanel.Location = new System.Drawing.Point(195, 65);
            this.typePanel.Name = "typePanel";
            this.typePanel.Size = new System.Drawing.Size(370, 149);
            this.typePanel.TabIndex = 24;
            // 
            // objGridView
            // 
            this.objGridView.AllowUserToAddRows = false;
            this.objGridView.AllowUserToDeleteRows = false;
            this.objGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.objGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.objGridView.Location = new System.Drawing.Point(211, 3);
            this.objGridView.MultiSelect = false;
            this.objGridView.Name = "objGridView";
            this.objGridView.RowHeadersVisible = false;
            this.objGridView.RowTemplate.Height = 21;
            this.objGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.objGridView.Size = new System.Drawing.Size(144, 72);
            this.objGridView.TabIndex = 5;
            // 
            // objListBox
            // 
            this.objListBox.FormattingEnabled = true;
            this.objListBox.HorizontalExtent = 300;
            this.objListBox.HorizontalScrollbar = true;
            this.objListBox.ItemHeight = 12;
            this.objListBox.Location = new System.Drawing.Point(2, 3);
            this.objListBox.Name = "objListBox";
            this.objListBox.Size = new System.Drawing.Size(183, 76);
            this.objListBox.TabIndex = 4;
            this.toolTip1.SetToolTip(this.objListBox, resources.GetString("objListBox.ToolTip"));
            // 
            // select_out_button
            // 
            this.select_out_button.Dock = System.Windows.Forms.DockStyle.Fill;
            this.select_out_button.Location = new System.Drawing.Point(3, 431);
            this.select_out_button.Name = "select_out_button";
            this.select_out_button.Size = new System.Drawing.Size(186, 27);
            this.select_out_button.TabIndex = 26;
            this.select_out_button.Text = "出力ファイル";
            this.toolTip1.SetToolTip(this.select_out_button, "出力するPDFファイルを指定します。");
            this.select_out_button.UseVisualStyleBackColor = true;
            this.select_out_button.Click += new System.EventHandler(this.select_out_button_Click);
            // 
            // outTextBox
            // 
            this.outTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.outTextBox.Location = new System.Drawing.Point(195, 434);
            this.outTextBox.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.outTextBox.Name = "outTextBox";
            this.outTextBox.Size = new System.Drawing.Size(370, 19);
            this.outTextBox.TabIndex = 27;
            this.outTextBox.TextChanged += new System.EventHandler(this.outTextBox_TextChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.helpButton);
            this.panel1.Controls.Add(this.close_button);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(195, 507);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(370, 23);
            this.panel1.TabIndex = 25;
            // 
            // helpButton
            // 
            this.helpButton.Location = new System.Drawing.Point(172, 3);
            this.helpButton.Name = "helpButton";
            this.helpButton.Size = new System.Drawing.Size(75, 20);
            this.helpButton.TabIndex = 2;
            this.helpButton.Text = "ヘルプ";
            this.helpButton.UseVisualStyleBackColor = true;
            this.helpButton.Click += new System.EventHandler(this.helpButton_Click);
            // 
            // showPDFCheck
            // 
            this.showPDFCheck.AutoSize = true;
            this.showPDFCheck.Dock = System.Windows.Forms.DockStyle.Right;
            this.showPDFCheck.Location = new System.Drawing.Point(96, 467);
            this.showPDFCheck.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.showPDFCheck.Name = "showPDFCheck";
            this.showPDFCheck.Size = new System.Drawing.Size(93, 34);
            this.showPDFCheck.TabIndex = 28;
            this.showPDFCheck.Text = "変換後に表示";
            this.toolTip1.SetToolTip(this.showPDFCheck, "変換処理がすべて終わった後に、作成した PDF ファイルを表示するかどうかを指定できます。" +
        "\r\nオンの場合、最後に PDF ファイルが開きます。");
            this.showPDFCheck.UseVisualStyleBackColor = true;
            this.showPDFCheck.CheckedChanged += new System.EventHandler(this.showPDFCheck_CheckedChanged);
            // 
            // statusLabel
            // 
            this.statusLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.statusLabel.AutoSize = true;
            this.statusLabel.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.statusLabel.Location = new System.Drawing.Point(5, 548);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(168, 13);
            this.statusLabel.TabIndex = 3;
            this.statusLabel.Text = "パラメーターを設定してください。";
            // 
            // toolTip1
            // 
            this.toolTip1.AutomaticDelay = 300;
            this.toolTip1.AutoPopDelay = 10000;
            this.toolTip1.InitialDelay = 300;
            this.toolTip1.ReshowDelay = 60;
            // 
            // PDF3DForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(568, 563);
            this.Controls.Add(this.statusLabel);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "PDF3DForm";
            this.Text = "PDF3DAutoConverter";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.typeSelectPanel.ResumeLayout(false);
            this.typeSelectPanel.PerformLayout();
            this.typePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.objGridView)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button run_button;
        private System.Windows.Forms.Button close_button;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button select_objs_button;
        private System.Windows.Forms.ListBox objListBox;
        private System.Windows.Forms.Button xml_button;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox stateTextBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TextBox rcolorBox;
        private System.Windows.Forms.TextBox gcolorBox;
        private System.Windows.Forms.TextBox bcolorBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TextBox r2colorBox;
        private System.Windows.Forms.TextBox g2colorBox;
        private System.Windows.Forms.TextBox b2colorBox;
        private System.Windows.Forms.TextBox pdfTextBox;
        private System.Windows.Forms.Button select_pdf_button;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox toolBarCheck;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox lightComboBox;
        private System.Windows.Forms.TextBox altTextBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label statusLabel;
        private System.Windows.Forms.Label nfilesLabel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Button upButton;
        private System.Windows.Forms.Button downButton;
        private System.Windows.Forms.RadioButton multiButton;
        private System.Windows.Forms.RadioButton singleButton;
        private System.Windows.Forms.Panel typeSelectPanel;
        private System.Windows.Forms.Panel typePanel;
        private System.Windows.Forms.DataGridView objGridView;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button helpButton;
        private System.Windows.Forms.Button select_out_button;
        private System.Windows.Forms.TextBox outTextBox;
        private System.Windows.Forms.CheckBox showPDFCheck;

        // スクロール位置と選択位置を保持するための変数
        private static int topIndex = 0;
        private static int selectedIndex = 0;

        private static System.Xml.Linq.XElement iniFile;
        private static string iniXml;

        static string defaultIni = "PDFSettings.xml";


        private static System.Xml.Linq.XElement stateFile;
        private static string runPath;

        private static string xmlFile;

        private static bool btoolBar;

        private static int lightIndex;

        private static string altText;

        private static bool bshowPDF;

        private string[] lightLists = {
            "Artwork", "None", "White", "Day", "Night",
            "Hard", "Primary", "Blue", "Red", "Cube",
            "CAD", "Headlamp"
        };

        private string[] noMixes = {
            ".3ds", ".fbx", ".las", ".obj", ".prc", ".tiff", ".tif", ".png", ".jpg", ".bmp"
        };

        static int confDialog = 1;

        static int tmpFile = 0;

        static string fileCmd = @"C:\Program Files\PDF3DReportGen\PDF3DReportGen.exe";

        static string defaultState = "default.pdf3dsettings";

        static string rcolor = "255";
        static string gcolor = "255";
        static string bcolor = "255";

        static string r2color = "255";
        static string g2color = "255";
        static string b2color = "255";


        private const int P_LISTITEMS = 12;
        private const int P_GRIDITEMS = 6;

        private static int numObjs = 0;
        private static string[] fileLists;
        private static int numTargets = 0;
        private static int[] targetLists;
        private static int[] numLists;

        private System.Collections.Generic.Dictionary<string, string> interfaceList = new System.Collections.Generic.Dictionary<string, string>() {
            { ".3ds", "DCC Interface" },
            { ".3mf", "DCC Interface" },
            { ".amf", "DCC Interface" },
            { ".txt", "COMSOL Interface" },
            { ".dae", "DCC Interface" },
            { ".dem", "GRD Interface" },
            { ".dwf", "Teigha Interface" },
            { ".dwg", "Teigha Interface" },
            { ".fbx", "DCC Interface" },
            { ".grd", "GRD Interface" },
            { ".asc", "GRD Interface" },
            { ".pts", "GRD Interface" },
            { ".ifc", "DCC Interface" },
            { ".iv", "Coin Interface" },
            { ".kml", "GDAL Interface" },
            { ".las", "GRD Interface" },
            { ".obj", "DCC Interface" },
            { ".osg", "OSG Interface" },
            { ".pdb", "VTK Interface" },
            { ".ply", "VTK Interface" },
            { ".prc", "PDF Interface" },
            { ".shp", "GDAL Interface" },
            { ".stp", "OC Interface" },
            { ".step", "OC Interface" },
            { ".stl", "STL Interface" },
            { ".u3d", "PDF Interface" },
            { ".inp", "VTK Interface" },
            { ".vtk", "VTK Interface" },
            { ".vtp", "VTK Interface" },
            { ".wrl", "Coin Interface" },
            { ".vrml", "Coin Interface" },
            { ".gz", "Coin Interface" },
            { ".x3d", "X3D Interface" },
            { ".xgl", "XGL Interface" },
            { ".zgl", "XGL Interface" },
            { ".xyz", "GRD Interface" },
            { ".glb", "GDAL Interface" },
            { ".tiff", "GDAL Interface" },
            { ".tif", "GDAL Interface" },
            { ".png", "GDAL Interface" },
            { ".jpg", "GDAL Interface" },
            { ".bmp", "GDAL Interface" }
        };

        static string pdfDir;
        static string pdfTemplateFile;
        static string pdf3DFile;
        string fileFilter;

        static string pdfHelp = "PDF3DAutoHelp.pdf";

        private static System.Data.DataSet fileSet = new System.Data.DataSet();
        private static System.Data.DataTable fileTable = fileSet.Tables.Add("3dfile");
    }
}
