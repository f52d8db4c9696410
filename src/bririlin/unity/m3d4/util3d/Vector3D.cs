namespace bririlin.unity.m3d4.util3d
{
    /// <summary>
    /// 3次元ベクトル
    /// </summary>
    public class Vector3D
    {
        /** X座標 */
        public float x_;
        /** Y座標 */
        public float y_;
        /** Z座標 */
        public float z_;
    }
}
