/*
 * Exercises SinkController on four bare user controls: an untagged first and last, one tagged
 * "Extra" and a Modal one tagged "Ask". Run builds a main and a modal container on an STA thread,
 * registers the four types starting at index 0, shows the main window and hands all three to the
 * test. The tests expect a tagged view to be skipped until its tag is added as a state, and a
 * Modal view to appear in the modal container until the next move.
 */
using System;
using System.Windows.Forms;
using Infrastructure.UI;
using Infrastructure.UI.Views.BaseContainerView;
using Xunit;

namespace TrialMaker.Tests
{
    [Collection("Wizard")]
    public class SinkControllerTests
    {
        public class First : UserControl { }
        public class Tagged : UserControl { public Tagged() { Tag = "Extra"; } }
        [Modal] public class Dialog : UserControl { public Dialog() { Tag = "Ask"; } }
        public class Last : UserControl { }

        /// <summary>
        /// Runs the test on the four views above, started in real windows.
        /// </summary>
        private static void Run(Action<SinkController, BaseContainerView, BaseContainerView> test)
        {
            Wizard.OnOwnThread(() =>
            {
                Resources.InstanseType = "TrialMaker";
                using (BaseContainerView main = new BaseContainerView())
                using (BaseContainerView modal = new BaseContainerView())
                {
                    SinkController controller = new SinkController(main, modal);
                    // The array order is the step order; index 0 makes First the starting view.
                    controller.InitializeViewSink(new[] { typeof(First), typeof(Tagged), typeof(Dialog), typeof(Last) }, 0);
                    controller.Start();
                    main.Show();
                    test(controller, main, modal);
                }
            });
        }

        [Fact]
        public void TaggedViewsAreShownOnlyInTheirState()
        {
            Run((controller, main, modal) =>
            {
                // Without the "Extra" state, Next skips Tagged and Dialog and lands on Last.
                controller.Next();
                Assert.IsType<Last>(main.Controls[0]);

                controller.Previous();
                Assert.IsType<First>(main.Controls[0]);

                // Adding the tag as a state makes Tagged the step after First.
                controller.AddState("Extra");
                controller.Next();
                Assert.IsType<Tagged>(main.Controls[0]);
            });
        }

        [Fact]
        public void ModalViewIsShownInTheDialogUntilTheNextMove()
        {
            Run((controller, main, modal) =>
            {
                Control inDialog = null;
                // Showing the dialog blocks the Next call below, so the check and the following
                // move run from a timer inside the dialog's loop. That inner Next hides the dialog
                // and goes on to Last.
                Wizard.WhenShown(() => modal, () =>
                {
                    inDialog = modal.Controls[0];
                    controller.Next();
                });
                controller.AddState("Ask");
                controller.Next();

                Assert.IsType<Dialog>(inDialog);
                Assert.False(modal.Visible);
                Assert.IsType<Last>(main.Controls[0]);
            });
        }
    }
}
