/*
 * A Windows Forms form that takes the same arguments as the WPF WebView. On load it activates the
 * given show window, sizes itself from the stored values, shows Url as plain text in a label and
 * then becomes a child of the show window. No web content is loaded and no timer is started.
 */
namespace BKOfficeService.WinFrom
{
    using System;
    using Library.Common;
    using System.ComponentModel;
    using System.Windows.Threading;
    using System.Windows.Forms;

    public class Test : Form
    {
        #region 释放对象

        /// <summary>
        /// 是否已经被释放
        /// </summary>
        private bool _isDisposed;

        /// <summary>
        /// 释放对象
        /// </summary>
        /// <param name="disposing">是否托管</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only when disposing is true; the base Form then
            // releases its own handle and controls.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion


        internal string Url = "https://www.demo.example";
        internal string PPTName = "";
        internal string PageId = "0";

        private IntPtr hWnd = IntPtr.Zero;
        private DispatcherTimer timer;
        internal double _Left;
        internal double _Top;
        internal double _Width;
        internal double _Height;
        internal int PPTShowHwnd;

        private IContainer components;

        public Test(string _PPTName, double __Width, double __Height, double __Left, double __Top, string _Url, string _PageId, int _Hwnd)
        {
            this.PPTName = _PPTName;
            this._Width = __Width;
            this._Height = __Height;
            this._Left = __Left;
            this._Top = __Top;
            this.Url = _Url;
            this.PageId = _PageId;

            this.PPTShowHwnd = _Hwnd;
            this.InitializeComponent();
        }

        private void Test_Load(object sender, EventArgs e)
        {

            // Reading Handle returns the native handle, which already exists by the time Load
            // fires.
            this.hWnd = this.Handle;
            var pptHwnd = new IntPtr(this.PPTShowHwnd);
            Win32.SetForegroundWindow(pptHwnd);
            var _Position = Win32.GetWindowPosition(pptHwnd);
            double _ShowLeft = _Position.X;
            double _ShowTop = _Position.Y;
            // The form becomes a child of the show window below, so its left and top count from
            // the show window and the show's position is not added.
            double _Increase = 0;

            // 获取主屏幕的缩放比例
            // WPF的设备无关像素即DIP
            _ShowLeft = _ShowLeft / BKScreen.GetDpiSize(1);
            _ShowTop = _ShowTop / BKScreen.GetDpiSize(1);

            // The casts truncate toward zero, so a _Left of 100.7 gives 100. Width and Height set
            // the outer size, replacing the 800 by 450 client size from InitializeComponent.
            this.Left = (int)(this._Left + (_ShowLeft * _Increase));
            this.Top = (int)(this._Top + (_ShowTop * _Increase));
            this.Width = (int)(this._Width);
            this.Height = (int)(this._Height);

            this.label1.Text = Url;
            Win32.SetParent(this.hWnd, pptHwnd);
        }

        /// <summary>
        /// Builds the single label and wires Load to Test_Load. Without that wiring, no placement
        /// or reparenting would happen.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(76, 103);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(123, 36);
            this.label1.TabIndex = 0;
            this.label1.Text = "label1";
            this.AutoScaleDimensions = new System.Drawing.SizeF(18F, 36F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.label1);
            this.Name = "Test";
            this.Text = "Test";
            this.Load += this.Test_Load;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label label1;
    }
}
