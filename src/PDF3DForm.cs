/*
 * A front end that lets the user pick a template PDF with placeholders, a set of 3D model files
 * and a state file of XML settings, then runs the external report generator once per placeholder
 * to fill the output PDF. The constructor loads the program settings file and the state file into
 * static fields. The control handlers then write each UI change straight into the in-memory state
 * XML. When the user runs the job, one temporary state file is written per annotation number,
 * listing that placeholder's files, and the generator process is started on each in turn, after
 * the template has been copied to the output path. The file list box and the grid's DataTable hold
 * the same files in the same order, and the Up/Down handlers keep them in step; the run uses the
 * list box order in simple mode and the grid's annotation numbers in advanced mode. MsgBox is a
 * helper that centres message boxes over the form using a thread-local CBT hook.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Data;
using System.Xml.Linq;
using JR.Utils.GUI.Forms;

namespace PDF3DAuto
{
    public partial class PDF3DForm : Form
    {
        #region Windows API
        // Windows API の宣言
        public class WinAPI
        {
            /// <summary>
            /// Index passed to GetWindowLong to read the module instance handle of a window, which
            /// SetWindowsHookEx needs.
            /// </summary>
            public const int GWL_HINSTANCE = (-6);

            /// <summary>
            /// Hook type for computer-based-training notifications, which fire when a window on the
            /// hooked thread is created or activated.
            /// </summary>
            public const int WH_CBT = 5;
            /// <summary>
            /// CBT code sent when a window is about to be activated; for it, wParam carries that
            /// window's handle.
            /// </summary>
            public const int HCBT_ACTIVATE = 5;

            /// <summary>
            /// SetWindowPos flag that keeps the window's current size, so the cx and cy arguments
            /// are ignored.
            /// </summary>
            public const int SWP_NOSIZE = 0x0001;
            /// <summary>
            /// SetWindowPos flag that keeps the current Z order, so hWndInsertAfter is ignored.
            /// </summary>
            public const int SWP_NOZORDER = 0x0004;
            /// <summary>
            /// SetWindowPos flag that moves the window without activating it.
            /// </summary>
            public const int SWP_NOACTIVATE = 0x0010;

            /// <summary>
            /// Signature a hook procedure must have; an instance of it is handed to native code.
            /// </summary>
            public delegate IntPtr HOOKPROC(
                int nCode,
                IntPtr wParam,
                IntPtr lParam);

            /// <summary>
            /// Mirrors the Win32 RECT layout (four ints in screen coordinates) so GetWindowRect can
            /// fill it through the out parameter.
            /// </summary>
            public struct RECT
            {
                public int Left;
                public int Top;
                public int Right;
                public int Bottom;

                /// <summary>
                /// Convenience constructor; the callers pass zeros and let GetWindowRect overwrite
                /// every field.
                /// </summary>
                public RECT(
                    int left,
                    int top,
                    int right,
                    int bottom)
                {
                    // A struct constructor must assign every field before it returns.
                    this.Left = left;
                    this.Top = top;
                    this.Right = right;
                    this.Bottom = bottom;
                }
            }

            // ウィンドウのハンドルからウィンドウのインスタンスハンドルを取得する
            [DllImport("user32.dll")]
            public static extern IntPtr GetWindowLong(
                IntPtr hWnd,
                int nIndex);

            // 呼び出し側のスレッドIDを取得
            [DllImport("kernel32.dll")]
            public static extern IntPtr GetCurrentThreadId();

            // 引数に指定されたスレッドに、現在呼び出し側のスレッドが作成したフックをインストールする
            [DllImport("user32.dll")]
            public static extern IntPtr SetWindowsHookEx(
                int idHook,
                HOOKPROC lpfn,
                IntPtr hInstance,
                IntPtr threadId);

            // フックチェインから、指定した関数がインストールしたフックを削除する
            [DllImport("user32.dll")]
            public static extern bool UnhookWindowsHookEx(
                IntPtr hHook);

            // 現在のフックチェインで、指定したフックプロシージャに渡す
            [DllImport("user32.dll")]
            public static extern IntPtr CallNextHookEx(
                IntPtr hHook,
                int nCode,
                IntPtr wParam,
                IntPtr lParam);

            // ウィンドウの大きさや位置を設定
            [DllImport("user32.dll")]
            public static extern bool SetWindowPos(
                IntPtr hWnd,
                int hWndInsertAfter,
                int X,
                int Y,
                int cx,
                int cy,
                uint uFlags);

            // ウィンドウの大きさを取得
            [DllImport("user32.dll")]
            public static extern bool GetWindowRect(
                IntPtr hWnd,
                out RECT lpRect);

        }
        #endregion

        // MessageBox をオーナーの中央に表示するクラス
        public class MsgBox
        {
            /// <summary>
            /// Handle of the installed hook, or IntPtr.Zero when none is installed.
            /// </summary>
            private IntPtr m_hHook = IntPtr.Zero;
            // Native code holds the hook procedure only as a pointer; this field keeps the
            // delegate from being collected while the hook is installed.
            private WinAPI.HOOKPROC m_hookProc;
            /// <summary>
            /// Window the message box is owned by and centred over.
            /// </summary>
            private IWin32Window m_ownerWindow;

            /// <summary>
            /// Entry point: builds a one-shot helper bound to the owner and shows the box,
            /// returning the user's button choice.
            /// </summary>
            public static DialogResult Show(
                IWin32Window owner,
                string messageBoxText,
                string caption,
                MessageBoxButtons button,
                MessageBoxIcon icon)
            {
                // A new instance per call gives each message box its own hook handle and delegate.
                MsgBox msgBox = new MsgBox(owner);
                return msgBox.Show(messageBoxText, caption, button, icon);
            }

            // コンストラクタ
            private MsgBox(IWin32Window window)
            {
                // The owner is kept so both the hook install and the hook procedure can read its
                // handle.
                m_ownerWindow = window;
            }

            // Show メソッド
            private DialogResult Show(
                string messageBoxText,
                string caption,
                MessageBoxButtons button,
                MessageBoxIcon icon)
            {
                // 呼び出し側のスレッドにMessageBox表示用のフックプロシージャを仕掛ける
                IntPtr hInst = WinAPI.GetWindowLong(m_ownerWindow.Handle, WinAPI.GWL_HINSTANCE);
                // The hook is installed only on the calling UI thread, which is the thread where
                // MessageBox.Show creates its window.
                IntPtr threadId = WinAPI.GetCurrentThreadId();
                // The hook is installed just before MessageBox.Show, so the first HCBT_ACTIVATE it
                // sees is for the message box window. Assigning m_hookProc inline keeps the
                // delegate referenced.
                m_hHook = WinAPI.SetWindowsHookEx(WinAPI.WH_CBT, m_hookProc = new WinAPI.HOOKPROC(HookProc), hInst, threadId);

                // MessageBox表示
                return MessageBox.Show(m_ownerWindow, messageBoxText, caption, button, icon);
            }

            // フックプロシージャ
            private IntPtr HookProc(int nCode, IntPtr wParam, IntPtr lParam)
            {
                // Only the activation notification is acted on; every other CBT code is passed
                // straight down the chain.
                if (nCode == WinAPI.HCBT_ACTIVATE)
                {
                    // オーナーの中央に表示する

                    // オーナーのウィンドウ矩形を取得
                    WinAPI.RECT rectOwner = new WinAPI.RECT(0, 0, 0, 0);
                    // The owner rectangle is read at activation time, so the box centres on where
                    // the form is now.
                    WinAPI.GetWindowRect(m_ownerWindow.Handle, out rectOwner);

                    // MessageBoxのウィンドウ矩形を取得
                    WinAPI.RECT rectMsg = new WinAPI.RECT(0, 0, 0, 0);
                    // wParam here is the handle of the message box being activated.
                    WinAPI.GetWindowRect(wParam, out rectMsg);

                    // MessageBoxの表示位置を計算
                    int left =
                        rectOwner.Left
                        + (rectOwner.Right - rectOwner.Left) / 2
                        - (rectMsg.Right - rectMsg.Left) / 2;
                    // Centres on both axes. Example: an owner spanning Left 100 to Right 700
                    // (width 600) and a box 200 wide give left = 100 + 300 - 100 = 300, and top is
                    // computed the same way from the heights.
                    int top =
                        rectOwner.Top
                        + (rectOwner.Bottom - rectOwner.Top) / 2
                        - (rectMsg.Bottom - rectMsg.Top) / 2;

                    // MessageBoxの移動
                    WinAPI.SetWindowPos(
                        wParam,
                        0,
                        left,
                        top,
                        0,
                        0,
                        WinAPI.SWP_NOSIZE
                        | WinAPI.SWP_NOZORDER
                        | WinAPI.SWP_NOACTIVATE);

                    // フックチェインに渡す
                    IntPtr result = WinAPI.CallNextHookEx(m_hHook, nCode, wParam, lParam);

                    // フックプロシージャのアンインストール
                    WinAPI.UnhookWindowsHookEx(m_hHook);
                    // The hook removes itself after the first activation, so later windows on the
                    // thread (including a reactivated box) are not moved again.
                    m_hHook = IntPtr.Zero;

                    // The result of the next hook is returned, so other hooks in the chain still
                    // see the activation.
                    return result;
                }

                // Forwards notifications that are not HCBT_ACTIVATE unchanged.
                return WinAPI.CallNextHookEx(m_hHook, nCode, wParam, lParam);
            }
        }

        /// <summary>
        /// The setup order matters. The settings file must load before the state file, and
        /// stateFile must be set before updateUI. That is because updateUI assigns control values,
        /// and the change handlers it triggers write into stateFile.
        /// </summary>
        public PDF3DForm()
        {
            // Event handlers are wired here, but the designer sets no value that fires them, so
            // nothing touches stateFile before it is loaded.
            InitializeComponent();

            // デバッグのため
            runPath = System.AppDomain.CurrentDomain.BaseDirectory;
            // runPath is the executable's folder; the settings file, the default state file, the
            // help PDF and a relative generator path all resolve against it.
            System.Console.WriteLine(runPath);

            // The settings file is expected next to the executable; if it is missing or malformed,
            // XElement.Load throws out of the constructor.
            iniXml = Path.Combine(runPath, defaultIni);


            // Any exception from loading or parsing is rethrown, so the form fails to construct.
            try
            {
                iniFile = XElement.Load(iniXml);
                // Reads the optional tmpFile, confDialog and fileCmd overrides.
                get_IniParameter();
            }
            catch (Exception error)
            {
                throw error;
            }

            // Simple mode is the designer default (singleButton is checked), so the list box
            // starts filling the panel and the grid starts hidden.
            objListBox.Visible = true;
            objListBox.Dock = DockStyle.Fill;
            objGridView.Visible = false;
            // fileTable is static, so these columns are added once per process; constructing a
            // second form would add the same column names to the same table again.
            fileTable.Columns.Add("ファイル");
            // The annotation number column is typed Int32, so the grid rejects non-numeric input
            // and the run can cast cell values to int.
            fileTable.Columns.Add("アノテーション番号", Type.GetType("System.Int32"));

            // The default state file also sits next to the executable; the state button can
            // replace it later.
            xmlFile = Path.Combine(runPath, defaultState);

            try
            {
                // Must succeed before updateUI, because the handlers fired by updateUI dereference
                // stateFile.
                stateFile = XElement.Load(xmlFile);
                get_StateParameter();
                // Pushes the loaded values into the controls. Their change handlers then write the
                // same values back into stateFile.
                updateUI();
            }
            catch (Exception error)
            {
                throw error;
            }

            // Handling DataError stops the grid from showing its default error dialog, for example
            // when text is typed into the Int32 column.
            objGridView.DataError += objGridView_DataError;
            this.objGridView.CellToolTipTextNeeded += new System.Windows.Forms.DataGridViewCellToolTipTextNeededEventHandler(this.objGridView_CellToolTipTextNeeded);

            // のちに file filter を作るため、 interface リストを抜き出す
            fileFilter = "3D Files(";
            // The extension list is written twice: once inside the parentheses as the visible
            // description, and once after the pipe as the actual pattern. Each entry gets a
            // trailing semicolon.
            foreach (string key in interfaceList.Keys)
            {
                fileFilter = fileFilter + '*' + key + ';';
            }
            fileFilter += ")|";
            foreach (string key in interfaceList.Keys)
            {
                fileFilter = fileFilter + '*' + key + ';';
            }
            // Result shape: "3D Files(*.3ds;*.3mf;...;)|*.3ds;*.3mf;...;|All file(*.*)|*.*", so
            // the dialog offers two filter choices.
            fileFilter += "|";
            fileFilter += "All file(*.*)|*.*";
            System.Console.WriteLine(fileFilter);
        }

        // PDFSettings.xml から設定を読み込む
        private void get_IniParameter()
        {
            // Reads three optional settings from the root of the settings XML loaded by the
            // constructor.
            System.Console.WriteLine("get_IniParameter...");
            try
            {
                // All settings are optional, and a missing element keeps the field's current
                // value (tmpFile 0, confDialog 1, fileCmd the generator's install path). Present
                // but non-integer text makes int.Parse throw.
                XElement itmpFile = iniFile.Element("tmpFile");
                if (itmpFile != null)
                {
                    // A non-zero tmpFile keeps the temporary state files after each run. It also
                    // makes the run back up and overwrite the chosen state file.
                    tmpFile = int.Parse(itmpFile.Value);
                }

                XElement iconfDialog = iniFile.Element("confDialog");
                if (iconfDialog != null)
                {
                    // Only the value 1 shows the confirmation dialog before a run; any other value
                    // skips it.
                    confDialog = int.Parse(iconfDialog.Value);
                }

                // fileCmd may be absolute or relative. The run combines it with runPath, and
                // Path.Combine returns an absolute fileCmd unchanged.
                XElement ifileCmd = iniFile.Element("fileCmd");
                if (ifileCmd != null)
                {
                    fileCmd = ifileCmd.Value;
                }
                System.Console.WriteLine("ini tmpFile = " + tmpFile.ToString());
                System.Console.WriteLine("ini confDialog = " + confDialog.ToString());
                System.Console.WriteLine("ini fileCmd = " + fileCmd);
            }
            catch (Exception error)
            {
                throw error;
            }
        }

        // template xml から設定を読み込む
        private void get_StateParameter()
        {
            // Copies the state XML values shown in the UI into static fields. It throws if any
            // required element or attribute is missing, because .Value is read on a null result.
            System.Console.WriteLine("get_StateParameter...");
            try
            {
                // The background colour block is optional. When present, both Color and
                // AdditionalColor must exist with red, green and blue attributes.
                XElement bg = stateFile.Element("UseBackgroundColor");
                if (bg != null)
                {
                    XElement basecolor = bg.Element("Color");
                    rcolor = basecolor.Attribute("red").Value;
                    gcolor = basecolor.Attribute("green").Value;
                    bcolor = basecolor.Attribute("blue").Value;
                    System.Console.WriteLine(rcolor);
                    System.Console.WriteLine(gcolor);
                    System.Console.WriteLine(bcolor);
                    XElement addcolor = bg.Element("AdditionalColor");
                    r2color = addcolor.Attribute("red").Value;
                    g2color = addcolor.Attribute("green").Value;
                    b2color = addcolor.Attribute("blue").Value;
                    System.Console.WriteLine(r2color);
                    System.Console.WriteLine(g2color);
                    System.Console.WriteLine(b2color);
                }

                // ShowToolBar is required. Only the exact text "true" counts as on; any other
                // value is treated as off.
                string toolBarCheckStatus = stateFile.Element("ShowToolBar").Attribute("value").Value;
                if (toolBarCheckStatus == "true")
                {
                    btoolBar = true;
                }
                else
                {
                    btoolBar = false;
                }

                // PDF3DSceneOptions and its lightingScheme attribute are required.
                string lightStatus = stateFile.Element("PDF3DSceneOptions").Attribute("lightingScheme").Value;
                // lightLists is in the same order as the combo box items, so the array index
                // doubles as the combo's SelectedIndex.
                lightIndex = Array.IndexOf(lightLists, lightStatus);
                // An unknown scheme name is reported and then thrown, which leaves the previously
                // shown settings in the fields not yet updated.
                if (lightIndex == -1)
                {
                    MessageBox.Show("Error cannot find out lightingScheme in the state file.");
                    throw new Exception("Unexpeceted error.");
                }

                // Preview/Text is required; its value attribute is the message shown before the 3D
                // view appears.
                altText = stateFile.Element("Preview").Element("Text").Attribute("value").Value;
                System.Console.WriteLine(altText);

                // ShowPDFAfterClose is required and, like ShowToolBar, only "true" counts as on.
                string showPDFStatus = stateFile.Element("ShowPDFAfterClose").Attribute("value").Value;
                if (showPDFStatus == "true")
                {
                    bshowPDF = true;
                }
                else
                {
                    bshowPDF = false;
                }
                System.Console.WriteLine(bshowPDF);
            }
            catch (Exception error)
            {
                throw error;
            }
        }

        /// <summary>
        /// Copies the static fields into the controls. Each assignment that changes a value fires
        /// that control's handler, which rewrites the matching attribute in stateFile. The colour
        /// handlers therefore need UseBackgroundColor to exist in the state.
        /// </summary>
        private void updateUI()
        {
            // stateTextBox is read-only and has no change handler; it only displays the state file
            // path.
            this.stateTextBox.Text = xmlFile;
            this.rcolorBox.Text = rcolor;
            this.gcolorBox.Text = gcolor;
            this.bcolorBox.Text = bcolor;
            this.r2colorBox.Text = r2color;
            this.g2colorBox.Text = g2color;
            this.b2colorBox.Text = b2color;
            this.toolBarCheck.Checked = btoolBar;
            // Changing SelectedIndex fires lightComboBox_SelectedIndexChanged, which writes the
            // scheme name back.
            this.lightComboBox.SelectedIndex = lightIndex;
            this.altTextBox.Text = altText;
            this.showPDFCheck.Checked = bshowPDF;
        }



        /// <summary>
        /// Closing the main form ends the application's message loop.
        /// </summary>
        private void close_button_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Replaces the whole input set with the files chosen in the dialog. On success, fileLists,
        /// the list box and fileTable all end up in one sorted order, with default annotation
        /// numbers 1..n.
        /// </summary>
        private void select_objs_button_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();

            ofd.Title = "形状ファイルの選択";
            ofd.Multiselect = true;
            ofd.Filter = fileFilter;
            // With RestoreDirectory false, the dialog starts in the folder last used.
            ofd.RestoreDirectory = false;
            ofd.CheckFileExists = true;
            ofd.CheckPathExists = true;

            if (ofd.ShowDialog() == DialogResult.OK)
            {
                // The old list and rows are cleared as soon as the user confirms. If validation
                // then fails, the previous selection is gone too.
                objListBox.Items.Clear();
                // DataSet.Clear empties the rows of every table but keeps the columns added in the
                // constructor.
                fileSet.Clear();

                // The arrays are sized to the selection. targetLists and numLists can hold at most
                // one group per file.
                numObjs = ofd.FileNames.Length;
                fileLists = new string[numObjs];
                targetLists = new int[numObjs];
                numLists = new int[numObjs];

                int index = 0;
                foreach (string fileName in ofd.FileNames)
                {
                    System.Console.WriteLine(fileName);

                    fileLists[index] = fileName;
                    index++;

                    // Extensions are compared in lower case, matching the lower-case keys of
                    // interfaceList.
                    string fext = System.IO.Path.GetExtension(fileName).ToLower();
                    // An unsupported extension rejects the entire selection; numObjs 0 then blocks
                    // Up, Down and Run until a valid set is chosen.
                    if (!interfaceList.ContainsKey(fext))
                    {
                        MsgBox.Show(this,
                            "Error：この拡張子 [" + fileName + "] は現在サポートされていません。\n"
                            + "サポート窓口までご報告ください。",
                            "Error",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        numObjs = 0;
                        this.nfilesLabel.Text = "ファイル数：" + numObjs.ToString();
                        ofd.Dispose();
                        return;
                    }
                }
                StringComparer strComparer = StringComparer.OrdinalIgnoreCase;
                // Sorted by full path, ignoring case. Example: "B.obj" and "a.stl" from one folder
                // become a.stl, then B.obj.
                Array.Sort(fileLists, strComparer);

                for (index = 0; index < numObjs; index++)
                {
                    string fileName = System.IO.Path.GetFileName(fileLists[index]);
                    // The list shows file names only. The run rebuilds full paths from the folder
                    // of the first file, which works because one OpenFileDialog selection always
                    // comes from one folder.
                    objListBox.Items.Add(fileName);

                    DataRow newRow = fileTable.NewRow();
                    newRow["ファイル"] = fileName;
                    // Default numbering is one placeholder per file in sorted order: a.stl gets 1
                    // and B.obj gets 2.
                    newRow["アノテーション番号"] = index+1;
                    fileTable.Rows.Add(newRow);
                }
                // Binding to the DataSet with DataMember "3dfile" displays fileTable.
                objGridView.DataSource = fileSet;
                objGridView.DataMember = "3dfile";
                // Only the annotation number column stays editable.
                objGridView.Columns[0].ReadOnly = true;

                foreach (DataGridViewColumn column in objGridView.Columns)
                {
                    // Sorting is disabled so grid row i always matches fileTable row i, which
                    // Up/Down and selection restore rely on.
                    column.SortMode = DataGridViewColumnSortMode.NotSortable;
                }

                this.nfilesLabel.Text = "ファイル数：" + numObjs.ToString();
            }
            else
            {
                System.Console.WriteLine("Cancel selected..");
            }

            ofd.Dispose();
        }

        /// <summary>
        /// Switches to a different state file. The newly loaded XML becomes the object all control
        /// handlers edit, and the run saves from it.
        /// </summary>
        private void xml_button_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();

            // The dialog is pre-filled with the default state file name.
            ofd.FileName = defaultState;
            ofd.Title = "ステート・ファイルの選択";
            ofd.Multiselect = false;
            ofd.Filter = "State file(*.pdf3dsettings)|*.pdf3dsettings|All file(*.*)|*.*";
            ofd.RestoreDirectory = false;
            ofd.CheckFileExists = true;
            ofd.CheckPathExists = true;

            if (ofd.ShowDialog() == DialogResult.OK)
            {
                System.Console.WriteLine(ofd.FileName);
                xmlFile = ofd.FileName;
                // A load failure here is not caught, so the exception leaves the click handler.
                // stateFile is replaced only if the load succeeds.
                stateFile = XElement.Load(xmlFile);
                // Re-reads the UI values from the new file. updateUI then re-fires the handlers
                // into this new stateFile.
                this.get_StateParameter();
                this.updateUI();
            }
            else
            {
                System.Console.WriteLine("XML File Cancel selected..");
            }

            ofd.Dispose();
        }

        /// <summary>
        /// Sets the template PDF. It derives the default output path and pdfDir, the folder where
        /// the run writes its temporary state files.
        /// </summary>
        private void select_pdf_button_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();

            ofd.Title = "テンプレートPDFファイルの選択";
            ofd.Multiselect = false;
            ofd.Filter = "PDF file(*.pdf)|*.pdf";
            ofd.RestoreDirectory = false;
            ofd.CheckFileExists = true;
            ofd.CheckPathExists = true;

            if (ofd.ShowDialog() == DialogResult.OK)
            {
                // Run needs pdfTemplateFile to be set, and that guarantees pdfDir is set too.
                pdfTemplateFile = ofd.FileName;
                this.pdfTextBox.Text = pdfTemplateFile;
                System.Console.WriteLine(ofd.FileName);
                pdfDir = System.IO.Path.GetDirectoryName(pdfTemplateFile);
                pdf3DFile = System.IO.Path.GetFileNameWithoutExtension(pdfTemplateFile);
                // Default output sits beside the template with "_3D" added. Example:
                // C:\docs\report.pdf gives C:\docs\report_3D.pdf.
                pdf3DFile = Path.Combine(pdfDir, pdf3DFile) + "_3D.pdf";
                System.Console.WriteLine(pdf3DFile);
                // Setting the text also fires outTextBox_TextChanged, which assigns the same path
                // to pdf3DFile.
                this.outTextBox.Text = pdf3DFile;
            }
            else
            {
                System.Console.WriteLine("PDF File Cancel selected..");
            }

            ofd.Dispose();
        }

        /// <summary>
        /// Validates the inputs, copies the template to the output path, and groups the files by
        /// placeholder. After confirmation, it runs the generator once per placeholder, each time
        /// with a temporary state listing that placeholder's files.
        /// </summary>
        private void run_button_Click(object sender, EventArgs e)
        {
            int index = 0;
            int targetIndex = 0;

            // numObjs is 0 before any selection and after a rejected one.
            if (numObjs == 0)
            {
                statusLabel.Text = "入力ファイルが設定されていません。";
                return;
            }

            if ((pdfTemplateFile == null) || (pdfTemplateFile.Length == 0))
            {
                statusLabel.Text = "テンプレートPDFファイルを選択してください。";
                return;
            }

            if (!System.IO.File.Exists(pdfTemplateFile))
            {
                statusLabel.Text = "テンプレートPDFファイルが見つかりません。";
                return;
            }

            // Checked in both modes, though only advanced mode reads the numbers; an emptied grid
            // cell stores DBNull.
            foreach (DataRow rows in fileTable.Rows)
            {
                if (rows.IsNull("アノテーション番号"))
                {
                    MsgBox.Show(this, "Error：設定されていないアノテーション番号が見つかりました。", "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            // Asks before replacing an existing output file; Cancel stops the run before anything
            // is written.
            if (System.IO.File.Exists(pdf3DFile))
            {
                if (MsgBox.Show(this, "出力PDFファイルが存在しています。\n上書きしてよろしいですか？", "Confirm",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                {
                    return;
                }
            }

            try
            {
                // The output starts as a copy of the template, and every generator run below is
                // pointed at this same file. The copy fails if the output is locked, for example
                // while open in a viewer.
                System.IO.File.Copy(pdfTemplateFile, pdf3DFile, true);
            }
            catch (Exception)
            {
                MsgBox.Show(this, "Error：出力PDFファイルを作成できません。\n"
                    + "PDFファイルを開いていないかどうか、確認してください。",
                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            string msg = "以下の設定で間違いありませんか？\n\n";
            // All paths are rebuilt from this one folder plus the displayed or stored file names.
            string dirName = System.IO.Path.GetDirectoryName(fileLists[0]);
            // Simple mode follows the list box order, which Up/Down may have changed, and gives
            // each file its own placeholder 1..n.
            if (singleButton.Checked)
            {
                for (index = 0; index < numObjs; index++)
                {
                    string fileName = (string)objListBox.Items[index];
                    fileLists[index] = Path.Combine(dirName, fileName);
                    // Example: list order [b.obj, a.stl] gives targets 1 and 2, one file each.
                    targetLists[index] = index + 1;
                    numLists[index] = 1;
                    System.Console.WriteLine("The current list = " + fileLists[index] + " : " + targetLists[index].ToString());

                    msg = msg + " [PDF3D" + (index + 1) + "] " + fileName + "\n";
                }
                numTargets = numObjs;
                msg = msg + "\nビュー数：" + numTargets.ToString() + "\n";
            }
            else
            {
                // Advanced mode groups files by the annotation numbers typed into the grid.
                // icurrent counts the groups found so far, and ifcount counts the files in the
                // current group.
                int icurrent = 0;
                int ifcount = 0;
                index = 0;
                // Rows are sorted by number, then by name, so equal numbers are adjacent. Example:
                // (a,2), (b,1), (c,2) become (b,1), (a,2), (c,2), giving fileLists [b,a,c],
                // targetLists [1,2], numLists [1,2] and 2 targets.
                foreach (DataRow rows in fileTable.Select(null, "アノテーション番号, ファイル"))
                {
                    System.Console.WriteLine("File name = " + rows[0].ToString());
                    System.Console.WriteLine("     target = " + rows[1].ToString());
                    string currFileName = rows[0].ToString();
                    // fileLists is rewritten in this sorted order, so the generation loop can
                    // consume it sequentially, group after group.
                    fileLists[index] = Path.Combine(dirName, currFileName);
                    index++;

                    if (icurrent == 0)
                    {
                        // The first row opens the first group.
                        targetLists[icurrent] = (int)rows[1];
                        icurrent += 1;
                        ifcount += 1;
                    }
                    else if (targetLists[icurrent - 1] != (int)rows[1])
                    {
                        // A new number closes the previous group, storing its file count, and
                        // opens the next one.
                        targetLists[icurrent] = (int)rows[1];
                        numLists[icurrent - 1] = ifcount;
                        msg = msg + "ファイル数：" + ifcount.ToString() + "\n";
                        icurrent += 1;
                        ifcount = 1;
                    }
                    else
                    {
                        // Same number as the previous row: the file joins the current group.
                        ifcount += 1;
                    }

                    msg = msg + " [PDF3D" + rows[1].ToString() + "] " + rows[0].ToString() + "\n";
                }
                // The last group is closed after the loop, since no later row triggers it.
                // icurrent is at least 1 here because numObjs > 0.
                numTargets = icurrent;
                numLists[icurrent - 1] = ifcount;
                msg = msg + "ファイル数：" + ifcount.ToString() + "\n";
                msg = msg + "\nビュー数：" + numTargets.ToString() + "\n";
            }
            msg += "\n\nパネル左下のメッセージが 変換完了! になるまで、しばらくお待ちください。\n"
                + "実行が終わるまで、作成中の出力 PDF ファイルを開かないようにしてください。";

            // With confDialog 1, the run waits for the user to confirm the summary built above;
            // Cancel returns.
            if (confDialog == 1)
            {
                var dr = FlexibleMessageBox.Show(this, msg, "Confirm",
                MessageBoxButtons.OKCancel, MessageBoxIcon.Question);

                if (dr == DialogResult.OK)
                {
                    ;
                }
                else if (dr == DialogResult.Cancel)
                {
                    return;
                }
            }

            // ShowPDFAfterClose をオフにする（PDF3D を生成し中の PDF ファイルを表示しないようにする）
            stateFile.Element("ShowPDFAfterClose").SetAttributeValue("value", "false");

            // EnableDocumentSecurity を削除する
            XElement iSecurity = stateFile.Element("EnableDocumentSecurity");
            // Any security settings element is dropped from the in-memory state before the
            // generator runs.
            if (iSecurity != null)
            {
                System.Console.WriteLine("Found and Remove Security line.");
                iSecurity.Remove();
            }

            // アノテーション番号ずつ PDF 作成を繰り返す
            targetIndex = 0;
            System.Console.WriteLine("numTargets = " + numTargets.ToString());
            // One generator run per placeholder, in ascending annotation order for advanced mode.
            for (index = 0; index < numTargets; index++)
            {
                // Assembly 部分をすべて削除
                foreach (XElement aElement in stateFile.Elements("Assembly").ToList())
                {
                    aElement.Remove();
                }

                // Assembly 部分を個別のファイル数分繰り返して設定する
                string interfaceName = "";
                int nnum = numLists[index];
                int annotNumber = targetLists[index];
                System.Console.WriteLine("nnum[" + index.ToString() + "] = " + nnum.ToString());
                System.Console.WriteLine("annotNumber[" + index.ToString() + "] = " + annotNumber.ToString());
                // targetIndex is not reset between groups: groups occupy consecutive slices of
                // fileLists, so it walks the whole array once across all targets.
                for (int number = 0; number < nnum; number++, targetIndex++)
                {
                    System.Console.WriteLine("file = " + fileLists[targetIndex]);
                    string fext = System.IO.Path.GetExtension(fileLists[targetIndex]);
                    fext = fext.ToLower();
                    System.Console.WriteLine("fext = " + fext);

                    // 現在の3Dファイルのインターフェースを判定し、前のファイルと異なるインターフェースが含まれていないか。
                    if ((interfaceName != "") && (interfaceList[fext] != interfaceName))
                    {
                        MsgBox.Show(this,
                            "Error：このツールでは、１つのビューに複数のタイプのデータを混在することはできません。",
                            "Error",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        statusLabel.Text = "Error mixed filetypes.";
                        return;
                    }
                    interfaceName = interfaceList[fext];

                    string sfileName = System.IO.Path.GetFileName(fileLists[targetIndex]);
                    // Progress counts files across all placeholders, e.g. "(3/5)".
                    statusLabel.Text = "現在の処理ファイル (" + (targetIndex + 1) + "/" + numObjs + ") " + sfileName + " ...";

                    XElement assembly = new XElement("Assembly",
                        new XElement("InputFileName",
                        new XAttribute("value", fileLists[targetIndex])
                        )
                    );
                    stateFile.Add(assembly);
                }

                // マルチプレースホルダー設定
                if (annotNumber == -1)
                {
                    MsgBox.Show(this,
                        "Error：アノテーション番号のエラーが発生しました。\n",
                        "Error",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    return;
                }
                // Every run targets the same output PDF; placeholder mode with AnnotationNumber
                // picks which placeholder this run fills.
                stateFile.Element("OutputFileName").SetAttributeValue("value", pdf3DFile);
                XElement iMergeMode = stateFile.Element("MergeMode");
                // MergeMode, its AnnotationNumber child, OutputFileName and
                // DefaultAssemblyProperties/PreferredInterfaceName must exist in the state file,
                // or these calls throw.
                iMergeMode.SetAttributeValue("value", "Placeholder");
                iMergeMode
                    .Element("AnnotationNumber")
                    .SetAttributeValue("value", annotNumber);

                // preferred インターフェースをセット
                System.Console.WriteLine("interfaceName = " + interfaceName);
                stateFile
                    .Element("DefaultAssemblyProperties")
                    .Element("PreferredInterfaceName")
                    .SetAttributeValue("value", interfaceName);

                // template を PDF と同じフォルダに書き出す
                string tmpXml = "tmp_" + (index + 1).ToString() + ".pdf3dsettings";
                // Names follow the loop position, e.g. tmp_1.pdf3dsettings, and are written into
                // the template's folder.
                tmpXml = Path.Combine(pdfDir, tmpXml);

                // The saved file includes every edit the controls made to stateFile, plus this
                // run's assembly list and placeholder number.
                stateFile.Save(tmpXml);

                // PDF3DReportGen.exe 実行
                string argument = " -state \"" + tmpXml + "\" -silent";
                System.Console.WriteLine(fileCmd);
                // Path.Combine keeps an absolute fileCmd as is and resolves a relative one under
                // the executable's folder. WaitForExit makes the runs sequential, so each finishes
                // writing the output before the next starts.
                Process p = System.Diagnostics.Process.Start(Path.Combine(runPath, fileCmd), argument);
                p.WaitForExit();
                p.Dispose();

                // tmp_*.pdf3dsettings 削除
                if (tmpFile == 0)
                {
                    File.Delete(tmpXml);
                }
            }
            statusLabel.Text = "変換終了！";

            // 作成した PDF ファイルを PDF ビュワーで開く
            if (showPDFCheck.Checked)
            {
                // Restores the flag in memory so a state saved below records the user's choice;
                // the output is then opened here rather than by the generator.
                stateFile.Element("ShowPDFAfterClose").SetAttributeValue("value", "true");
                System.Diagnostics.Process.Start(pdf3DFile);
            }

            // 前世代のバックアップファイルは3個まで残す
            if (tmpFile != 0)
            {
                if (!Backup.BackupFile(xmlFile, 3, ".bk"))
                {
                    MsgBox.Show(this, "Warning：デフォルトのステート・ファイルのバックアップに失敗しました。\n"
                        + "ステート・ファイルのフォルダの書き込み権をご確認ください。",
                        "Warning",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    return;
                }

                stateFile.Save(xmlFile);
            }
        }

        /// <summary>
        /// Handles the checked state changing either way, because multiButton unchecks when simple
        /// is chosen. It swaps which view fills the panel and restores the remembered selection.
        /// </summary>
        private void multiButton_CheckedChanged(object sender, EventArgs e)
        {
            if (singleButton.Checked)
            {
                objListBox.Visible = true;
                objListBox.Dock = DockStyle.Fill;
                if (objListBox.Items.Count > 0)
                {
                    // selectedIndex is shared by both views and is updated by Up/Down, so the
                    // selection follows a moved file across a view switch.
                    objListBox.SelectedIndex = selectedIndex;
                }

                objGridView.Visible = false;
            }
            else if (multiButton.Checked)
            {
                objGridView.Visible = true;
                objGridView.Dock = DockStyle.Fill;
                // The grid's selection is restored only if a row is already selected.
                if (objGridView.SelectedRows.Count > 0)
                {
                    objGridView.Rows[selectedIndex].Selected = true;
                    objGridView.FirstDisplayedScrollingRowIndex = selectedIndex;
                }
                objListBox.Visible = false;
            }
        }

        /// <summary>
        /// Swaps the selected file with the one above it in both the list box and fileTable,
        /// whichever view is visible, so the two stay in the same order.
        /// </summary>
        private void upButton_Click(object sender, EventArgs e)
        {
            if (numObjs == 0)
            {
                return;
            }

            int index = 0;
            if (singleButton.Checked)
            {
                index = objListBox.SelectedIndex;
                // The current scroll position is captured so the view can be kept in place after
                // the swap.
                topIndex = objListBox.TopIndex;
            }
            else
            {
                System.Console.WriteLine("Selected count = " + objGridView.SelectedRows.Count.ToString());
                if (objGridView.SelectedRows.Count <= 0)
                {
                    return;
                }
                index = objGridView.SelectedRows[0].Index;
                topIndex = objGridView.FirstDisplayedScrollingRowIndex;
            }
            System.Console.WriteLine("Down topIndex = " + topIndex.ToString());
            System.Console.WriteLine("Selected Index = " + index.ToString());

            // The list box reports -1 when nothing is selected.
            if (index == -1) // から、だったら
            {
                return;
            }
            int newIndex = index - 1;
            // The top item cannot move up.
            if (newIndex == -1) // 一番上だったら
            {
                return;
            }

            System.Console.WriteLine("newIndex = " + newIndex.ToString());

            // リストの入れ替え
            object item = objListBox.Items[newIndex];
            objListBox.Items.RemoveAt(newIndex);
            objListBox.Items.Insert(newIndex + 1, item);
            objListBox.SelectedIndex = newIndex;
            // Scrolls only when the moved item would go above the visible area; otherwise the
            // previous top row is restored.
            if (newIndex < topIndex)
            {
                objListBox.TopIndex = newIndex;
                topIndex = newIndex;
                System.Console.WriteLine("move up topIndex = " + topIndex.ToString());
            }
            else
            {
                objListBox.TopIndex = topIndex;
            }

            // グリッドの入れ替え
            object[] objtemp = fileTable.Rows[index].ItemArray;
            DataRow itemGrid = fileTable.NewRow();
            itemGrid.ItemArray = objtemp;
            fileTable.Rows.RemoveAt(index);
            fileTable.Rows.InsertAt(itemGrid, newIndex);
            objGridView.Rows[newIndex].Selected = true;

            if (newIndex < topIndex)
            {
                objGridView.FirstDisplayedScrollingRowIndex = newIndex;
                topIndex = newIndex;
                System.Console.WriteLine("move up topIndex = " + topIndex.ToString());
            }
            else
            {
                objGridView.FirstDisplayedScrollingRowIndex = topIndex;
            }

            // Remembered so a later view switch reselects the moved file.
            selectedIndex = newIndex;

            System.Console.WriteLine("End up topIndex = " + topIndex.ToString());
        }

        /// <summary>
        /// Mirror of upButton_Click: swaps the selected file with the one below in both views.
        /// </summary>
        private void downButton_Click(object sender, EventArgs e)
        {
            if (numObjs == 0)
            {
                return;
            }

            int index = 0;
            if (singleButton.Checked)
            {
                index = objListBox.SelectedIndex;
                topIndex = objListBox.TopIndex;
            }
            else
            {
                if (objGridView.SelectedRows.Count <= 0)
                {
                    return;
                }
                index = objGridView.SelectedRows[0].Index;
                topIndex = objGridView.FirstDisplayedScrollingRowIndex;
            }
            System.Console.WriteLine("Down topIndex = " + topIndex.ToString());
            System.Console.WriteLine("Selected Index = " + index.ToString());

            if (index == -1) // から、だったら
            {
                return;
            }
            int newIndex = index + 1;
            // The last item cannot move down.
            if (newIndex == numObjs) // 一番下だったら
            {
                return;
            }

            System.Console.WriteLine("newIndex = " + newIndex.ToString());

            // The item below is moved one slot up, which swaps it with the selection. Example:
            // [A,B,C] with A selected: B moves to 0 giving [B,A,C], and A at index 1 is selected.
            object item = objListBox.Items[newIndex];
            objListBox.Items.RemoveAt(newIndex);
            objListBox.Items.Insert(newIndex - 1, item);
            objListBox.SelectedIndex = newIndex;
            // P_LISTITEMS is the assumed number of visible list rows. Example: top 0 with the item
            // moving to index 12 scrolls down by one, making top 1.
            if (newIndex >= topIndex + P_LISTITEMS)
            {
                objListBox.TopIndex = topIndex + 1;
                topIndex += 1;
                System.Console.WriteLine("move down topIndex = " + topIndex.ToString());
            }
            else
            {
                objListBox.TopIndex = topIndex;
            }

            // グリッドの入れ替え
            object[] objtemp = fileTable.Rows[index].ItemArray;
            DataRow itemGrid = fileTable.NewRow();
            itemGrid.ItemArray = objtemp;
            fileTable.Rows.RemoveAt(index);
            fileTable.Rows.InsertAt(itemGrid, newIndex);
            objGridView.Rows[newIndex].Selected = true;

            // Same rule for the grid, with P_GRIDITEMS visible rows. topIndex may already have
            // advanced for the list box above.
            if (newIndex >= topIndex + P_GRIDITEMS)
            {
                objGridView.FirstDisplayedScrollingRowIndex = topIndex + 1;
                topIndex += 1;
                System.Console.WriteLine("move down topIndex = " + topIndex.ToString());
            }
            else
            {
                objGridView.FirstDisplayedScrollingRowIndex = topIndex;
            }

            selectedIndex = newIndex;
            System.Console.WriteLine("End Down topIndex = " + topIndex.ToString());
        }

        /// <summary>
        /// Each colour handler writes the box text into the state as typed; only the designer's
        /// MaxLength of 3 limits it. UseBackgroundColor and its Color child must exist in the
        /// state.
        /// </summary>
        private void rcolorBox_TextChanged(object sender, EventArgs e)
        {
            System.Console.WriteLine("rcolor = " + rcolorBox.Text);

            XElement iColor = stateFile.Element("UseBackgroundColor");
            iColor.Element("Color").SetAttributeValue("red", rcolorBox.Text);
        }

        private void gcolorBox_TextChanged(object sender, EventArgs e)
        {
            System.Console.WriteLine("gcolor = " + gcolorBox.Text);

            XElement iColor = stateFile.Element("UseBackgroundColor");
            iColor.Element("Color").SetAttributeValue("green", gcolorBox.Text);
        }

        private void bcolorBox_TextChanged(object sender, EventArgs e)
        {
            System.Console.WriteLine("bcolor = " + bcolorBox.Text);

            XElement iColor = stateFile.Element("UseBackgroundColor");
            iColor.Element("Color").SetAttributeValue("blue", bcolorBox.Text);
        }

        /// <summary>
        /// The lower colour boxes write to AdditionalColor, the second background colour.
        /// </summary>
        private void r2colorBox_TextChanged(object sender, EventArgs e)
        {
            System.Console.WriteLine("r2color = " + r2colorBox.Text);

            XElement iColor = stateFile.Element("UseBackgroundColor");
            iColor.Element("AdditionalColor").SetAttributeValue("red", r2colorBox.Text);
        }

        private void g2colorBox_TextChanged(object sender, EventArgs e)
        {
            System.Console.WriteLine("g2color = " + g2colorBox.Text);

            XElement iColor = stateFile.Element("UseBackgroundColor");
            iColor.Element("AdditionalColor").SetAttributeValue("green", g2colorBox.Text);
        }

        private void b2colorBox_TextChanged(object sender, EventArgs e)
        {
            System.Console.WriteLine("b2color = " + b2colorBox.Text);

            XElement iColor = stateFile.Element("UseBackgroundColor");
            iColor.Element("AdditionalColor").SetAttributeValue("blue", b2colorBox.Text);
        }

        /// <summary>
        /// Stored as the literal "true" or "false", the same forms get_StateParameter reads.
        /// </summary>
        private void toolBarCheck_CheckedChanged(object sender, EventArgs e)
        {
            bool result = toolBarCheck.Checked;
            System.Console.WriteLine("toolbar checked = " + result.ToString());

            XElement iToolBar = stateFile.Element("ShowToolBar");
            if (result == true)
            {
                iToolBar.SetAttributeValue("value", "true");
            }
            else
            {
                iToolBar.SetAttributeValue("value", "false");
            }
        }

        private void lightComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selectedStatus = lightComboBox.SelectedIndex;
            System.Console.WriteLine("light selected = " + selectedStatus.ToString());

            XElement iLightColor = stateFile.Element("PDF3DSceneOptions");
            // SelectedIndex is -1 when nothing is selected; the bounds check leaves the scheme
            // unchanged in that case.
            if ((selectedStatus >= 0) && (selectedStatus < lightLists.Length))
            {
                // Stores the scheme's XML name, not the Japanese label shown in the combo box.
                iLightColor.SetAttributeValue("lightingScheme", lightLists[selectedStatus]);
            }
        }

        private void altTextBox_TextChanged(object sender, EventArgs e)
        {
            string textStatus = altTextBox.Text;
            System.Console.WriteLine("alt text = " + textStatus);

            // Preview/Text must exist in the state file or this throws.
            XElement iTextStatus = stateFile.Element("Preview").Element("Text");
            iTextStatus.SetAttributeValue("value", textStatus);
        }

        private void objGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Leaving Cancel false lets the grid continue after the data error instead of holding
            // the edit.
            e.Cancel = false;
        }

        private void objGridView_CellToolTipTextNeeded(object sender, System.Windows.Forms.DataGridViewCellToolTipTextNeededEventArgs e)
        {
            // The same tooltip explains placeholder numbering for every cell of the grid.
            e.ToolTipText = "advanced インターフェースでは、ファイルをどのプレースホルダーに割り当てるかを指定できます。\n"
                + "ファイル名の横の アノテーション番号 に 1 から始まる番号（PDF3D1, PDF3D2, ... に相当）を指定します。\n"
                + "複数のファイルを１つのプレースホルダーに割り当てることもできます。\n"
                + "同じアノテーション番号のファイルは、同じプレースホルダーに変換されます。";
        }

        private void helpButton_Click(object sender, EventArgs e)
        {
            // The help PDF is expected next to the executable.
            System.Diagnostics.Process.Start(Path.Combine(runPath, pdfHelp));
        }

        /// <summary>
        /// Lets the user choose the output path. The dialog starts from the current output file and
        /// warns before overwriting.
        /// </summary>
        private void select_out_button_Click(object sender, EventArgs e)
        {
            //PDFファイルの保存
            SaveFileDialog fileDialog = new SaveFileDialog();

            // ファイル名を指定
            fileDialog.FileName = pdf3DFile;
            // ダイアログボックスの表示名（初期値は"名前を付けて保存"）
            fileDialog.Title = "Select output pdf file.";
            fileDialog.Filter = "State file(*.pdf)|*.pdf";

            // Unlike the open dialogs, this one restores the current directory afterwards.
            fileDialog.RestoreDirectory = true;

            fileDialog.CheckFileExists = false;

            fileDialog.CheckPathExists = true;

            // 上書きの警告
            fileDialog.OverwritePrompt = true;
            //ダイアログを表示
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                System.Console.WriteLine(fileDialog.FileName);
                // Setting outTextBox below also fires outTextBox_TextChanged with the same path.
                pdf3DFile = fileDialog.FileName;
                outTextBox.Text = pdf3DFile;
            }
            else
            {
                System.Console.WriteLine("Output File Cancel selected..");
            }
            fileDialog.Dispose();
        }

        /// <summary>
        /// Writes the choice into the state. The run forces this value to false during generation
        /// and opens the output itself afterwards.
        /// </summary>
        private void showPDFCheck_CheckedChanged(object sender, EventArgs e)
        {
            System.Console.WriteLine("showPDF = " + showPDFCheck.Checked.ToString());

            XElement iShowPDF = stateFile.Element("ShowPDFAfterClose");
            if (showPDFCheck.Checked == true)
            {
                iShowPDF.SetAttributeValue("value", "true");
            }
            else
            {
                iShowPDF.SetAttributeValue("value", "false");
            }
        }

        private void outTextBox_TextChanged(object sender, EventArgs e)
        {
            System.Console.WriteLine("outTextBox = " + outTextBox.Text);
            // Text typed straight into the box also becomes the output path, so this box always
            // holds the path the run will write.
            pdf3DFile = outTextBox.Text;
        }
    }
}
