/*
 * Corner-type course node that carries the geometry of one corner of its map. The constructor
 * fills in default values, GetNodeType reports TYPE_CORNER, and CheckReverse combines the sign of
 * rotate_ with the map's reverse-course flag.
 */
using bririlin.unity.m3d4.util3d;

namespace game.map
{
    /// <summary>
    /// コーナーノード
    /// </summary>
    public class CornerNode : CourseNode
    {
        /** IN角度 */
        public int inAngle_;
        /** OUT角度 */
        public int outAngle_;
        /** クリッピング用ベクトル */
        public Vector3D clipVec_;
        /** セクション中での侵攻方向（-:左侵攻 +:右侵攻） */
        public int rotate_;
        /** インコースのポイント */
        public Vector3D innerPoint_;
        /** アウトコースのポイント */
        public Vector3D outerPoint_;
        /** インコース座標の補正開始点 */
        public int inLine_;
        /** クリッピング用補正開始点 */
        public int clipLine_;
        /** アウトコース座標の補正開始点 */
        public int outLine_;
        /** 最適アークのX座標 */
        public float bestCircleX_;
        /** 最適アークのY座標 */
        public float bestCircleY_;
        /** 最適アークの半径 */
        public float bestCircleRad_;
        /** カーブの種類（0:ゆるいカーブ(270°<x≦360°付近)、1:普通のカーブ(90°≦x≦270°付近)、2:サーキット通路(x<90°付近)） */
        public int roadType_;

        public CornerNode(Map map)
            : base(map)
        {
            // Both points start as empty vectors, while clipVec_ stays null until assigned.
            innerPoint_ = new Vector3D();
            outerPoint_ = new Vector3D();
            inLine_ = 85;
            clipLine_ = 10;
            outLine_ = 85;
            // -1 lies outside the documented corner kinds 0 to 2.
            roadType_ = -1;
        }

        /// <summary>
        /// このノードの種類を返す
        /// </summary>
        /// <returns>ノードの種類</returns>
        public override int GetNodeType()
        {
            return TYPE_CORNER;
        }

        /// <summary>
        /// 逆走かどうか調べる
        /// </summary>
        /// <returns>逆走の場合TURE</returns>
        public bool CheckReverse()
        {
            // A negative rotate_ (left travel) counts as reverse, while zero counts as forward.
            bool reverse = (rotate_ < 0);
            if (map_.CheckReverseCourse())
            {
                // A reversed course flips the result, so rotate_ = -1 on a reversed map gives
                // false.
                reverse = !reverse;
            }
            return reverse;
        }
    }
}
