namespace bririlin.unity.form
{
    /// <summary>
    /// 画面の基底クラス
    /// </summary>
    public class FormBase
    {
        /** 画面ID */
        private int id_;

        public FormBase(int id)
        {
            id_ = id;
        }

        /// <summary>
        /// 画面IDを返す
        /// </summary>
        /// <returns>画面ID</returns>
        public int GetId()
        {
            return id_;
        }

        /// <summary>
        /// 1フレーム分の更新
        /// </summary>
        public virtual void Update()
        {
        }

        /// <summary>
        /// 1フレーム分の描画
        /// </summary>
        public virtual void Draw()
        {
        }
    }
}
