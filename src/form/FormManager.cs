/*
 * Runs the form loop as a lazily created singleton with a 20 fps target, remembering the top form
 * between updates. When a SubForm stays on top with type 0 but its human character index changes,
 * it sets that form's wait to 5.
 */
namespace form
{
    using UnityEngine;
    using bririlin.unity.form;

    public class FormManager : FormManagerBase
    {
        private int lastTopFormId_;
        private int lastTopFormType_;
        private int lastTopFormChara_;
        public int loopCounter_;

        internal FormManager()
        {
            SetTargetFps(20);
            // -1 means no earlier top form, so the first update never matches the check in
            // PreUpdate.
            lastTopFormId_ = -1;
            lastTopFormType_ = -1;
        }

        private static FormManager instance_ = null;

        public static FormManager GetInstance()
        {
            if (instance_ == null)
            {
                instance_ = new FormManager();
            }
            return instance_;
        }

        public override void Resume()
        {
            base.Resume();
        }

        protected override void PreUpdate()
        {
            base.PreUpdate();

            FormBase topForm = GetTopForm();
            if (topForm.GetId() == 5) // SubForm
            {
                SubForm subForm = (SubForm)topForm;
                // Example: last update had SubForm type 0 with chara 2, and now it is type 0 with
                // chara 3, so wait_ becomes 5. This check runs before the fields below are
                // overwritten.
                if (topForm.GetId() == lastTopFormId_ && subForm.type_ == 0 && subForm.type_ == lastTopFormType_ && subForm.humanCharaIndex_ != lastTopFormChara_)
                {
                    subForm.wait_ = 5;
                }
                lastTopFormType_ = subForm.type_;
                lastTopFormChara_ = subForm.humanCharaIndex_;
            }
            lastTopFormId_ = topForm.GetId();
        }

        protected override void Updated()
        {
            main.AppData.GetInstance();

            // The counter wraps to 0 after int.MaxValue - 1, so it never overflows.
            loopCounter_ = (loopCounter_ + 1) % int.MaxValue;
            base.Updated();
        }

        protected override void PreDraw()
        {
            base.PreDraw();
        }

        protected override void Drawn()
        {
            base.Drawn();
        }
    }
}
