/*
 * Tests the frame loop, the detail screen's wait after a character change, pausing, and the course
 * map's corner checks through a real Main and the shared FormManager. The manager is a single
 * shared instance, so no test starts from a clean state. Instead, each test pushes fresh screens
 * on top and compares values with a counter it reads first. OpenSubForm leaves the detail screen
 * on top after its first update, so later updates in a test run that screen's Update.
 */
namespace tests
{
    using bririlin.unity.form;
    using bririlin.unity.m3d4.util3d;
    using form;
    using game.map;
    using Xunit;

    /// <summary>
    /// 画面管理とコースマップのテスト（FormManagerは単一インスタンスなので1クラスにまとめる）
    /// </summary>
    public class GameTests
    {
        private readonly main.Main main_ = new main.Main();
        /// <summary>
        /// This is the same instance that Main forwards to, so stacked screens and counters carry
        /// over from one test to the next.
        /// </summary>
        private readonly FormManager manager_ = FormManager.GetInstance();

        /// <summary>
        /// 詳細画面を一番上に積み、開いた最初のフレームを済ませる
        /// </summary>
        private SubForm OpenSubForm(int type, int chara)
        {
            // Resumes first so that a pause left by another test does not swallow the updates
            // below.
            main_.OnApplicationPause(false);
            // A plain screen first, so the detail screen counts as just opened
            manager_.PushForm(new FormBase(1));
            main_.Update();
            SubForm subForm = new SubForm();
            subForm.type_ = type;
            subForm.humanCharaIndex_ = chara;
            manager_.PushForm(subForm);
            // This update is the detail screen's first frame on top, and the tests expect it to
            // set no wait.
            main_.Update();
            return subForm;
        }

        [Fact]
        public void FrameLoopAdvancesCounterAndRunsTopScreen()
        {
            Assert.Equal(20, UnityEngine.Application.targetFrameRate);
            SubForm subForm = OpenSubForm(0, 0);
            subForm.wait_ = 2;
            // Read here because earlier tests have already advanced the shared counter.
            int counter = manager_.loopCounter_;
            main_.Update();
            Assert.Equal(counter + 1, manager_.loopCounter_);
            // wait_ going from 2 to 1 shows that the top screen's Update ran exactly once in that
            // frame.
            Assert.Equal(1, subForm.wait_);
            // The counter wraps to 0 instead of overflowing
            manager_.loopCounter_ = int.MaxValue - 1;
            main_.Update();
            Assert.Equal(0, manager_.loopCounter_);
        }

        [Theory]
        [InlineData(0, 3, 4)] // Set to 5 in PreUpdate, then the screen's own Update counts one down
        [InlineData(1, 3, 0)] // Type 1 does not pause
        [InlineData(0, 0, 0)] // Same character does not pause
        public void CharacterChangePausesDetailScreen(int type, int chara, int wait)
        {
            SubForm subForm = OpenSubForm(type, 0);
            // Changing the character after opening means the next update sees a switch on a screen
            // that is no longer new.
            subForm.humanCharaIndex_ = chara;
            main_.Update();
            Assert.Equal(wait, subForm.wait_);
        }

        [Fact]
        public void JustOpenedDetailScreenDoesNotPause()
        {
            OpenSubForm(0, 0);
            // Opened with a character other than the last one seen
            SubForm opened = OpenSubForm(0, 7);
            Assert.Equal(0, opened.wait_);
        }

        [Fact]
        public void PauseSkipsFramesUntilResume()
        {
            SubForm subForm = OpenSubForm(0, 0);
            subForm.wait_ = 2;
            int counter = manager_.loopCounter_;
            main_.OnApplicationPause(true);
            main_.Update();
            // While paused, an update neither advances the counter nor runs the screen, so wait_
            // stays at 2.
            Assert.Equal(counter, manager_.loopCounter_);
            Assert.Equal(2, subForm.wait_);
            main_.OnApplicationPause(false);
            main_.Update();
            Assert.Equal(counter + 1, manager_.loopCounter_);
            Assert.Equal(1, subForm.wait_);
        }

        [Fact]
        public void CornerNodeReverseFollowsRotateAndCourse()
        {
            Map map = new Map();
            CornerNode corner = new CornerNode(map);
            Assert.Equal(CourseNode.TYPE_CORNER, corner.GetNodeType());
            // On a forward course, rotate_ -1 counts as reverse and 1 does not. Setting the course
            // to reverse flips both answers.
            corner.rotate_ = -1;
            Assert.True(corner.CheckReverse());
            corner.rotate_ = 1;
            Assert.False(corner.CheckReverse());
            map.reverse_ = true;
            Assert.True(corner.CheckReverse());
            corner.rotate_ = -1;
            Assert.False(corner.CheckReverse());
        }

        [Fact]
        public void CheckPointIsCornerOnlyWithArcCenter()
        {
            CheckPoint checkPoint = new CheckPoint();
            // A fresh CheckPoint is not a corner. Assigning any arcPos_, even a zero vector, makes
            // it one.
            Assert.False(checkPoint.IsCorner());
            checkPoint.arcPos_ = new Vector3D();
            Assert.True(checkPoint.IsCorner());
        }
    }
}
