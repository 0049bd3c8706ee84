/*
 * Converts between flat protobuf float lists of x,z pairs and Unity vectors, and between Unity and
 * SharpNav vectors component by component.
 */
using UnityEngine;
using Google.Protobuf.Collections;

namespace Brivario.Util
{
    public static class VectorUtil
    {

        /// <summary>
        /// Reads the list as x then z for each point, so 4 floats give 2 points, and every point
        /// gets the same height as y.
        /// </summary>
        public static Vector3[] DataFieldToPoints(RepeatedField<float> dataField, float height = 0f)
        {

            int dataFieldCount = dataField.Count;
            Vector3[] points = new Vector3[dataFieldCount / 2];
            int idx = 0;
            for (int i = 0; i < dataFieldCount; i += 2)
            {
                points[idx] = new Vector3(dataField[i], height, dataField[i + 1]);
                idx++;
            }

            return points;
        }

        /// <summary>
        /// Clears the field first and writes only x and z, dropping y; DataFieldToPoints reads the
        /// result back given a height.
        /// </summary>
        public static void EntityStateAddPoints(RepeatedField<float> dataField, Vector3[] points)
        {
            Vector3 dataTemp;
            dataField.Clear();
            for (int i = 0; i < points.Length; i++)
            {
                dataTemp = points[i];
                dataField.Add(dataTemp.x);
                dataField.Add(dataTemp.z);
            }
        }

        public static SharpNav.Geometry.Vector3 UnityVec3ToNavVec3(this Vector3 pos)
        {
            return new SharpNav.Geometry.Vector3(pos.x, pos.y, pos.z);
        }

        public static Vector3 NavVec3ToUnityVec3(this SharpNav.Geometry.Vector3 pos)
        {
            return new Vector3(pos.X, pos.Y, pos.Z);
        }
    }
}
