/*
 * Moves a wizard through an ordered list of view types, showing one at a time either in the main
 * window or, for ModalAttribute types, in a dialog window. Views are created on demand and cached.
 * Presenters record tags with AddState and then call Next or Previous; a tagged view is shown only
 * if its tag was recorded, and the tags are cleared after each move. PerformOperation wraps calls
 * with a wait cursor and a retry dialog.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using Infrastructure.UI.Views.BaseContainerView;
using System.ServiceModel;
using log4net;

namespace Infrastructure.UI
{
    public class SinkController
    {
        private const string stepsLabelName = "stepsLabel";
        /// <summary>
        /// The most recently constructed controller; presenters reach the wizard only through it.
        /// </summary>
        public static SinkController Instance => instance;

        static SinkController instance = null;
        private BaseContainerView containerView;
        private BaseContainerView modalView;
        /// <summary>
        /// Null until a view is shown; while it is null, Next and Previous throw.
        /// </summary>
        private Type currentView;

        private int stepsCount;

        private ILog logger = LogManager.GetLogger(string.Empty);

        private Views.ExitView exitView = null;
        private Views.ErrorView errorView = null;

        public event EventHandler<RestoreEventArgs> RestoreAfterFailure;

        private Dictionary<Type, UserControl> controls = new Dictionary<Type, UserControl>();
        private List<Type> viewSink = new List<Type>();
        /// <summary>
        /// Cleared by End so that the Closing handler does not ask again when Application.Exit
        /// closes the window.
        /// </summary>
        private bool askingClose = true;

        private string currentState = string.Empty;

        public SinkController(BaseContainerView containerView, BaseContainerView modalView)
        {
            this.containerView = containerView;
            this.containerView.Closing += new System.ComponentModel.CancelEventHandler(containerView_Closing);
            this.modalView = modalView;
            instance = this;
        }

        void containerView_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The FinishViewAttribute must sit on the view class itself (inherit is false);
            // otherwise the close is cancelled unless the exit dialog returns OK.
            if (currentView.GetCustomAttributes(typeof(FinishViewAttribute), false).Length == 0 && askingClose)
            {
                e.Cancel = !AskClose();
            }
        }

        private bool AskClose()
        {
            if (exitView == null)
            {
                exitView = new Views.ExitView();
                exitView.StartPosition = FormStartPosition.CenterParent;
            }
            return exitView.ShowDialog(containerView) == DialogResult.OK;
        }

        public void AddState(string stateTag)
        {
            // Two calls with "NewAccount" give "NewAccount;NewAccount;"; duplicates are harmless
            // because ShowView only tests membership.
            currentState += string.Format("{0};", stateTag);
        }
        public void InitializeViewSink(IEnumerable<Type> sink,int stepsCount)
        {
            viewSink.Clear();
            viewSink.AddRange(sink);
            this.stepsCount = stepsCount;
        }
        public void Start()
        {
            logger.Info(string.Format("Start session at {0}", DateTime.Now));

            CheckSink();
            // The result is ignored: if the first view has a Tag that is not recorded, nothing is
            // shown and currentView stays unchanged.
            ShowView(viewSink[0]);
        }

        private void CheckSink()
        {
            if (viewSink.Count == 0)
            {
                throw new Exception("SinkController is not initialized");
            }
        }

        private bool ShowView(Type viewType)
        {
            // The instance is created before filtering because the filter reads its Tag; the type
            // must be a UserControl with a parameterless constructor.
            if (!controls.ContainsKey(viewType))
            {
                UserControl ctrl = (UserControl)Activator.CreateInstance(viewType);
                controls.Add(viewType, ctrl);
            }

            // Untagged views always pass. With state "Activation;", a view tagged "NewAccount" is
            // skipped and one tagged "Activation" is shown; with no state, every tagged view is
            // skipped.
            if(!string.IsNullOrEmpty(currentState) && controls[viewType].Tag != null)
            {
                List<string> states = new List<string>(currentState.Split(new char[]{';'},StringSplitOptions.RemoveEmptyEntries));
                if(!states.Contains(controls[viewType].Tag.ToString()))
                    return false;
            }
            if(string.IsNullOrEmpty(currentState) && controls[viewType].Tag != null)
            {
                return false;
            }


            currentView = viewType;
            // A modal view replaces the dialog's content and opens the dialog only if it is not
            // showing; a non-modal view first closes any open dialog.
            if (viewType.GetCustomAttributes(typeof(ModalAttribute), false).Length > 0)
            {
                modalView.ShowView(controls[viewType]);
                if (!modalView.Visible)
                {
                    modalView.ShowDialog(containerView);
                }
            }
            else
            {
                if (modalView.Visible)
                {
                    modalView.Close();
                }
                containerView.ShowView(controls[viewType]);
            }
            return true;
        }

        public void End(bool ask)
        {
            // With ask false the application exits at once; otherwise it exits only after the exit
            // dialog returns OK.
            if (!ask || AskClose())
            {
                askingClose = false;
                logger.Info(string.Format("End session at {0}", DateTime.Now));
                Application.Exit();
            }
        }

        public void Next()
        {
            CheckSink();

            if (currentView == null)
            {
                logger.Error("Sink was not started before going next");
                throw new Exception("Please start view sink before moving");
            }

            CheckCurrentView();
            
            int index = viewSink.IndexOf(currentView);

            if (index == viewSink.Count - 1)
            {
                throw new Exception("There is no next views");
               
            }

            containerView.Cursor = modalView.Cursor = Cursors.Default;

            // From index 0, with the views at 1 and 2 rejected by the filter, view 3 is shown;
            // running past the end throws.
            do
            {
                index++;

                if(index == viewSink.Count)
                    throw new Exception("There is no next views");

            } while (!ShowView(viewSink[index]));    
            
            // Tags apply only to the move that follows them, so later moves show untagged views
            // until new tags are added.
            currentState = string.Empty;
                   
        }
        /// <summary>
        /// If the current view is modal but its dialog was closed, steps back one position at a
        /// time until the view is non-modal or the dialog is visible.
        /// </summary>
        private void CheckCurrentView()
        {  
            while (currentView.GetCustomAttributes(typeof(ModalAttribute), false).Length > 0 && !modalView.Visible)
            {
                int currentIndex = viewSink.IndexOf(currentView);
                currentView = viewSink[currentIndex - 1];
            }
        }
        public void Previous()
        {
            CheckSink();

            if (currentView == null)
                throw new Exception("Please start view sink before moving");

            CheckCurrentView();

            int index = viewSink.IndexOf(currentView);

            if (index == 0)
            {
                throw new Exception("Current view is first");
            }

            containerView.Cursor = modalView.Cursor = Cursors.Default;

            do
            {
                index--;
                if(index < 0)
                    throw new Exception("Current view is first");
                
            } while (!ShowView(viewSink[index]));

            currentState = string.Empty;
        }
        public void UpdateStepLabel(Control targetControl, int step)
        {
            // Searches only the direct children of targetControl, so a label nested inside a panel
            // is not updated.
            foreach (Control ctrl in targetControl.Controls)
            {
                if (ctrl != null)
                {
                    if (ctrl.Name == stepsLabelName)
                    {
                        if (stepsCount > 0)
                        {
                            ctrl.Text = string.Format(Resources.Current["stepsLabelPattern"], step, stepsCount);
                        }
                        else
                        {
                            ctrl.Text = string.Empty;
                        }
                    }
                }
            }            
        }

        /// <summary>
        /// Keeps running invoker while it throws CommunicationException and the user does not
        /// cancel the error dialog.
        /// </summary>
        public void PerformOperation(MethodInvoker invoker,bool restoreRequired)
        {
            containerView.Cursor = modalView.Cursor = Cursors.WaitCursor;
            bool restart = true;
            bool firstOperation = true;
            while (restart)
            {
                try
                {
                    // On a retry with restoreRequired, handlers run first; one that sets Succeed
                    // to false restarts the wizard from its first view and drops the operation.
                    if (!firstOperation)
                    {
                        if (restoreRequired)
                        {
                            RestoreEventArgs args = new RestoreEventArgs { Succeed = true };

                            RestoreAfterFailure(this, args);

                            if(!args.Succeed)
                            {
                                MessageBox.Show(Resources.Current["AccountCorrupted"], Resources.Current["trialMaker"], MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                containerView.Cursor = modalView.Cursor = Cursors.Default;
                                Start();
                                return;
                            }                            
                        }
                    }
                    firstOperation = false;
                    invoker();                    
                    restart = false;
                }
                catch (CommunicationException)
                {
                    if(errorView == null)
                    {
                        errorView = new Views.ErrorView();
                        errorView.StartPosition = FormStartPosition.CenterParent;
                    }

                    // Any result other than Cancel runs the loop again.
                    if(errorView.ShowDialog() == DialogResult.Cancel)
                    {
                        restart = false;
                    }

                }
            }
            
            containerView.Cursor = modalView.Cursor = Cursors.Default;
        }
    }
}
