// 代用品: Internet Explorer の WebBrowser ActiveX コントロール (AxSHDocVw.AxWebBrowser)。
// Stand-in for Internet Explorer's WebBrowser ActiveX control, which does not run under Mono.
// It keeps the navigation history, raises NavigateComplete2 and shows the current URL; it renders no page.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace AxSHDocVw
{
    public delegate void DWebBrowserEvents2_NavigateComplete2EventHandler(object sender, DWebBrowserEvents2_NavigateComplete2Event e);

    public class DWebBrowserEvents2_NavigateComplete2Event
    {
        // 移動したブラウザ (ページそのものなら GetOcx() と同じ、フレームなら別のもの)
        public object pDisp;
        public object uRL;

        public DWebBrowserEvents2_NavigateComplete2Event(object pDisp, object uRL)
        {
            this.pDisp = pDisp;
            this.uRL = uRL;
        }
    }

    public class AxWebBrowser : Control, ISupportInitialize
    {
        private readonly List<string> history = new List<string>();
        private int current = -1;

        public event DWebBrowserEvents2_NavigateComplete2EventHandler NavigateComplete2;

        /// <summary>
        /// Only kept here; AxHost applies it to the control.
        /// </summary>
        public AxHost.State OcxState { get; set; }

        // ページそのもののブラウザ
        public object GetOcx()
        {
            return this;
        }

        public void BeginInit() { }

        public void EndInit() { }

        /// <summary>
        /// Only URL is used: the real control also sends PostData and Headers, honours
        /// TargetFrameName, and raises NavigateComplete2 later, not before Navigate2 returns as
        /// here.
        /// </summary>
        public void Navigate2(ref object URL, ref object Flags, ref object TargetFrameName, ref object PostData, ref object Headers)
        {
            history.RemoveRange(current + 1, history.Count - current - 1);
            history.Add((string)URL);
            MoveTo(history.Count - 1);
        }

        public void GoBack()
        {
            if (current <= 0)
                throw new InvalidOperationException("no previous page");
            MoveTo(current - 1);
        }

        public void GoForward()
        {
            if (current >= history.Count - 1)
                throw new InvalidOperationException("no next page");
            MoveTo(current + 1);
        }

        private void MoveTo(int index)
        {
            current = index;
            Text = history[index];
            Invalidate();
            if (NavigateComplete2 != null)
                NavigateComplete2(this, new DWebBrowserEvents2_NavigateComplete2Event(GetOcx(), history[index]));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor);
        }
    }
}
