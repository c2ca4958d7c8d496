/*
 * Shows a small progress bar window that, one second after it loads, raises ProgressEvent on a
 * timer thread so a subscriber can do long work there. The subscriber reports progress through the
 * ProgressEventArgs it receives, and its setter moves each update onto the bar's UI thread. The
 * timer is disposed with the form.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace PDF3DAuto {
    public class ProgressDlg : Form {
        //イベントハンドラの戻り値と引数の定義
        public delegate void ProgressEvent_Handler(Object sender, ProgressEventArgs args);
        //進捗処理を実行するイベントハンドラ
        public event ProgressEvent_Handler ProgressEvent;
        //イベントハンドラに渡す引数
        private ProgressEventArgs _eventArgs;
        //処理開始用タイマー
        private System.Threading.Timer _timer;

        private System.ComponentModel.IContainer components = null;
        private ProgressBar progressBar1;

        /// <summary>
        /// Hands the handler access to the bar's value without exposing the form.
        /// </summary>
        public class ProgressEventArgs : System.EventArgs {
            private ProgressBar _progressBar;

            public ProgressEventArgs(ProgressBar prg) {
                _progressBar = prg;
            }

            public int ProgressValue {
                get {
                    return _progressBar.Value;
                }
                set {
                    // Invoke is needed because callers run on the timer thread; values above
                    // Maximum are dropped, so 150 leaves the bar unchanged.
                    _progressBar.Invoke(new Action(() => {
                        if (value <= _progressBar.Maximum) {
                            _progressBar.Value = value;
                        }
                    }));
                }
            }
        }

        public ProgressDlg() {
            InitializeComponent();

            //レンジ設定で最小値と最大値を設定
            progressBar1.Minimum = 0;
            progressBar1.Maximum = 100;
            //プログレスバーと現在値に初期値を設定
            progressBar1.Value = 0;
        }

        private void ProgressDialog_Load(object sender, EventArgs e) {
            _eventArgs = new ProgressEventArgs( progressBar1 );
            // Due time 1000 ms with period -1 fires the callback once, on a thread-pool thread.
            _timer = new System.Threading.Timer(ProgressThreadProc, null, 1000, -1);
        }

        private void ProgressThreadProc(Object state) {
            // Handlers run off the UI thread, so they should update the bar only through
            // ProgressValue.
            ProgressEvent(this, _eventArgs);
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            if (disposing && (_timer != null)) {
                _timer.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.progressBar1 = new ProgressBar();
            this.SuspendLayout();
            //
            // progressBar1
            //
            this.progressBar1.Location = new Point(16, 10);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(239, 21);
            this.progressBar1.TabIndex = 0;
            //
            // ProgressDlg
            //
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(272, 56);
            this.ControlBox = false;
            this.Controls.Add(this.progressBar1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "ProgressDlg";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "実行中...";
            this.Load += new EventHandler(this.ProgressDialog_Load);
            this.ResumeLayout(false);
        }

    } // End of class ProgressDlg.
} // End of namespace PDF3DAuto.
