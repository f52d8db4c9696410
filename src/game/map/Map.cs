namespace game.map
{
    /// <summary>
    /// コースのマップデータ
    /// </summary>
    public class Map
    {
        /** 逆走コースかどうか */
        public bool reverse_;

        /// <summary>
        /// 逆走コースかどうか調べる
        /// </summary>
        /// <returns>逆走コースならTRUE</returns>
        public bool CheckReverseCourse()
        {
            return reverse_;
        }
    }
}
