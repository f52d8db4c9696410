using bririlin.unity.m3d4.util3d;
namespace game.map
{
    /// <summary>
    /// コースのチェックポイント
    /// </summary>
    public class CheckPoint
    {
        /** カーブ中心座標 */
        public Vector3D arcPos_;
        /** 現在位置からカーブ中心までのベクトル */
        public Vector3D arcVec1_;
        /** カーブ中心からターゲット座標までのベクトル */
        public Vector3D arcVec2_;
        /** カーブ全体の角度 */
        public float arcAngle_;
        /** カーブを曲がり始める時の法線 */
        public Vector3D arcNormal1_;
        /** カーブを曲がり終わる時の法線 */
        public Vector3D arcNormal2_;
        /** 目標座標までの距離 */
        public float dist_;
        /** 目標座標までの距離（コーナー終了まで。直線では意味のない値） */
        public float untilDist_;
        /** 目標座標 */
        public Vector3D targetPos_;
        /** 目標座標までのベクトル */
        public Vector3D targetVec_;
        /** 追い越し指標となる回転方向指定（0:指定なし, 1:インコース寄り走行, 2:アウトコース寄り走行） */
        public int rotate_;
        /** 威圧感減少判定用のコース番号 */
        public int section_;

        /// <summary>
        /// カーブかどうかを調べる
        /// </summary>
        /// <returns>カーブならTRUE</returns>
        public bool IsCorner()
        {
            // A checkpoint counts as a corner only when the curve center is set; on straights
            // arcPos_ stays null, and the other arc fields and untilDist_ carry no meaning there.
            return (arcPos_ != null);
        }
    }
}
