/*
 * Models a line y = k·x + b and adds static helpers for points along a segment on the ground
 * plane. The Vector3 constructor reads z as the input axis and x as the output, so k is dx/dz. E2
 * and E3 step from that slope's angle. GetProjectDistance intersects this line with a
 * perpendicular through a point.
 */
using UnityEngine;

namespace Civil.Modules.Battle.Misc {
    public class Line
    {

        public float k;
        public float b;
        public float angle;
        public float rad;

        public Line(Vector2 p, float angle)
        {
            this.angle = angle;
            k = Mathf.Tan(angle);
            b = p.y - k * p.x;
        }

        public Line(Vector2 f, Vector2 t)
        {
            k= (f.y - t.y) / (f.x - t.x);
            
            b = f.y - k * f.x;
            rad = Mathf.Atan(k);
            // 57.2957796 is 180/π, so angle holds the slope direction in degrees and rad keeps it
            // in radians.
            angle = rad * 57.2957796f;
        }

        public Line(Vector3 f, Vector3 t)
        {
            k = (f.x - t.x) / (f.z - t.z);

            b = f.x - k * f.z;
            rad = Mathf.Atan(k);
            angle = rad * 57.2957796f;
        }

        public static float Y(Vector2 f, Vector2 t, float c)
        {//f->t这条直线垂足的长度
            Line l = new Line(f, t);
            return Mathf.Sin(l.rad) * c;
        }
        /// <summary>
        /// Returns the point l away from t along the line, on the side whose distance from f is at
        /// least |f−t|, so it lies past t; y is copied from f.
        /// </summary>
        public static Vector3 E3(Vector3 f, Vector3 t, float l)
        {//f->t的延长线t-3Dis这条线的垂足
        
            Vector3 q = new Vector3();//垂足
            q.y = f.y;
            Line l3 = new Line(f, t);
            float y = Mathf.Cos(l3.rad) * l;
            float x = Mathf.Sin(l3.rad) * l;
            q.z = t.z + y;
            q.x = t.x + x;
            if (Vector3.Distance(f, q) < Vector3.Distance(f, t))
            {
                q.z = t.z - y;
                q.x = t.x - x;
            }
            return q;
        }
        /// <summary>
        /// Same step but measured from f, flipped when the first choice lies farther from t than f
        /// does.
        /// </summary>
        public static Vector3 E2(Vector3 f, Vector3 t, float l)
        {//从起点f经过终点t延长线的点f-2Dis这条线的垂足
            Vector3 q = new Vector3();//垂足
            q.y = f.y;
            Line l2 = new Line(f, t);
            float c = Mathf.Cos(l2.rad) *l;
            float s = Mathf.Sin(l2.rad)*l;
            q.z = f.z + c;
            q.x = f.x + s;
            if(Vector3.Distance(t,q) >Vector3.Distance(f,t)){
                q.z = f.z -c;
                q.x = f.x - s;
            }
            return q;
        }

        public float GetY(float x)
        {
            return k*x +b;
        } 

        public float GetX(float y)
        {
            return (y - b) / k;
        }


        public static Vector2 GetCrossPoint(Line l1, Line l2)
    {
        Vector2 vec = new Vector3();
        // Solves k1·x + b1 = k2·x + b2, giving x = (b2−b1)/(k1−k2) and y = (k1·b2 −
        // b1·k2)/(k1−k2).
        float x = (l1.k - l2.k);
        float hx = (l2.b - l1.b) / x;
        float hh = (l1.k * l2.b - l1.b * l2.k) / x;

        vec.x = hx;
        vec.y = hh;
        return vec;
    }


        /// <summary>
        /// 点到直线的距离
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        public float GetProjectDistance(Vector2 p)
        {
            // The perpendicular through p uses rad plus π/2 in radians, and the result is the
            // distance from p to where it meets this line.
            Line l2 = new Line(new Vector2(p.x, p.y), rad + (Mathf.PI / 2));

            return Vector2.Distance(p, Line.GetCrossPoint(l2, this));
        }




    }
}
