namespace game.map
{
    /// <summary>
    /// コースのノード
    /// </summary>
    public abstract class CourseNode
    {
        /** 直線のコース */
        public const int TYPE_STRAIGHT = 0;
        /** コーナーのコース */
        public const int TYPE_CORNER = 1;

        /** このコースの含まれているマップデータ */
        public Map map_;

        public CourseNode(Map map)
        {
            // Subclasses such as CornerNode read map_ later, so it should not be null.
            map_ = map;
        }

        /// <summary>
        /// このノードの種類を返す
        /// </summary>
        /// <returns>ノードの種類</returns>
        public abstract int GetNodeType();
    }
}
