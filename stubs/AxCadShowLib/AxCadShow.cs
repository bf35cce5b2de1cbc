// Stand-in for AxCadShowLib.AxCadShow, the ActiveX 3D CAD view of the larger program, which is not
// rebuilt here. It renders no models: it keeps one line per segment named by SetMachinePartPara,
// with the translation (matrix values 12, 13, 14) that SetModellingMatrix then gives, and paints
// those lines as text, so that what was placed where can be seen.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AxCadShowLib
{
    public class AxCadShow : Control, ISupportInitialize
    {
        /// <summary>
        /// The placed segments, one line each: "name  (x, y, z)".
        /// </summary>
        public readonly List<string> Segments = new List<string>();

        private string segmentName = "";

        public AxHost.State OcxState { get; set; }

        public AxCadShow()
        {
            BackColor = Color.White;
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public void BeginInit() { }

        public void EndInit() { }

        public void InitCtl(int param1, int param2) { }

        public void ReleaseCtl() { }

        public void SetViewDir(int dir) { }

        public void SetPartParam(int ID, int Type, string Type_Name, string Name, string Subatt, double Len, double Dia,
            string Para1, string Para2, string Para3, int Flag, string From, string To, string Material,
            double R, double G, double B, string Remark, double m0, double m1, double m2, double m3,
            double m4, double m5, double m6, double m7, double m8, double m9, double m10, double m11) { }

        public void SetMachinePartPara(int Type, int ID, string SegmentName, string Para3, double R, double G, double B)
        {
            segmentName = SegmentName;
        }

        public void SetModellingMatrix(string Path, double m0, double m1, double m2, double m3, double m4, double m5,
            double m6, double m7, double m8, double m9, double m10, double m11, double m12, double m13, double m14, double m15)
        {
            Segments.Add(string.Format("{0}  ({1}, {2}, {3})", segmentName, m12, m13, m14));
            Invalidate();
        }

        public void ClearAll()
        {
            Segments.Clear();
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            for (int i = 0; i < Segments.Count; i++)
            {
                e.Graphics.DrawString(Segments[i], Font, Brushes.Black, 4, 4 + i * (Font.Height + 2));
            }
        }
    }
}
