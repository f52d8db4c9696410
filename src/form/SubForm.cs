namespace form
{
    using bririlin.unity.form;

    /// <summary>
    /// 詳細画面
    /// </summary>
    public class SubForm : FormBase
    {
        /** 表示の種類 */
        public int type_;
        /** 表示中のキャラクター番号 */
        public int humanCharaIndex_;
        /** 待ちフレーム数 */
        public int wait_;

        public SubForm()
            : base(5)
        {
        }

        /// <summary>
        /// 1フレーム分の更新
        /// </summary>
        public override void Update()
        {
            // Waits while wait_ is above 0, one frame at a time
            if (wait_ > 0)
            {
                wait_--;
            }
        }
    }
}
