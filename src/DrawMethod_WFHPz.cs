/*
 * Registers a drawing method named "WFHPz" and draws it as one closed four-vertex polyline from
 * named numeric parameters. The outline is built in a local vertical plane, rotated about Z, moved
 * to (x, y, z), and tagged with every input pair as XData. Its id is then appended to the caller's
 * list.
 */
using MainFormWithIterface;
using Mrx.Plugin;
using System;
using System.Collections.Generic;

namespace DrawMethod_WFHPz
{
    public class DrawMethod_WFHPz : MainFormWithIterface.IDrawMethod
    {
        public (string[] MethodName, Action<Dictionary<string, string>, Dictionary<string, double>, List<ulong>> method) DrawMethod()
        {
            return (new string[] {"WFHPz" },Draw);
        }
        private void Draw(Dictionary<string, string> s, Dictionary<string, double> d, List<ulong> tempIds)
        {
            // With no numeric parameters, the road builder gets the same id list instead, and
            // nothing is drawn here.
            if (d.Count == 0)
            {
                BuildRoadExtension.BuildRoad(this, tempIds);
                return;
            }
            // The Dictionary indexer throws KeyNotFoundException if any of these keys is absent.
            double H = d["H"];
            double H1 = d["H1"];
            double H2 = d["H2"];
            double W1 = d["W1"];
            double W2 = d["W2"];
            double h4 = H1 + 5;
            double h2 = H;
            double h5 = H;
            double x = d["x"];
            double y = d["y"];
            double z = d["z"];
            double northDeflection = d["北偏角"];
            double rightDeflection = d["右偏角"] * Math.PI / 180;//沿道路行驶方向向右偏转的角度

            // Here -5+h4 reduces to H1. For example, H=2, H1=1, H2=0.5, W1=3 and W2=4 give the
            // vertices (-3,0,3), (-3,0,1), (-7,0,1.5) and (-7,0,3.5).
            Point[] points = new Point[4]
            {
                new Point(-W1,0,-5+h4+h2),
                new Point(-W1,0,-5+h4),
                new Point(-W1-W2,0,-5+h4+H2),
                new Point(-W1-W2,0,-5+h4+H2+h5)
            };
            var id_pline = CCreateObject.CreatePline(ref points[0], points.Length, true);
            //设置在xoy坐标系下的角度
            CCreateObject.ObjectTransform_Z(id_pline, northDeflection + rightDeflection - (Math.PI / 2));
            CCreateObject.ObjectMove(id_pline, new Point(0, 0, 0), new Point(x, y, z));
            foreach (var item in s)
            {
                Tools.AddXData(id_pline, item.Key, item.Value);
            }
            foreach (var item in d)
            {
                // Numbers are stored as text using the default ToString format.
                Tools.AddXData(id_pline, item.Key, item.Value.ToString());
            }
            tempIds.Add(id_pline);
        }
    }
}
