using System;
using System.Windows.Forms;
using BLL;
using Infrastructure.UI;
using Infrastructure.UI.Views.BaseContainerView;
using log4net.Config;
using TrialMaker.Model;

namespace TrialMaker
{
    public static class Program
    {
        /// <summary>
        /// The first argument is the product file to wrap.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Resources.InstanseType = "TrialMaker";
            BasicConfigurator.Configure();
            Application.EnableVisualStyles();
            Application.Run(Start(args[0]));
        }

        /// <summary>
        /// Joins the model, the two windows and the wizard's steps, shows the first step and returns
        /// the main window.
        /// </summary>
        public static BaseContainerView Start(string productFile)
        {
            TrialMakerModel model = new TrialMakerModel { ProductFile = productFile };
            ServiceContainer.Instance.Register<IModel>(model);
            ServiceContainer.Instance.Register<ITrialMakerModel>(model);

            BaseContainerView mainView = new BaseContainerView();
            BaseContainerView modalView = new BaseContainerView();
            SinkController controller = new SinkController(mainView, modalView);
            // Before a retry the session is signed in again; only an activated account goes on.
            controller.RestoreAfterFailure += (sender, e) =>
                e.Succeed = model.Login(model.State["Email"].ToString(), model.State["Password"].ToString()) == LoginResult.Activated;
            controller.InitializeViewSink(new Type[]
            {
                typeof(Infrastructure.UI.Views.LoginView.LoginView),
                typeof(Infrastructure.UI.Views.NewAccountView.NewAccountView),
                typeof(Infrastructure.UI.Views.ActivationView.ActivationView),
                typeof(Infrastructure.UI.Views.BannedUserView.BannedUserView),
                typeof(Views.TrialPeriodView.TrialPeriodView),
                typeof(Views.CustomizeGuiView.CustomizeGuiView),
                typeof(Views.DuplicateProductView.DuplicateProductView),
                typeof(Views.WrapFailView.WrapFailView),
                typeof(Views.FinishView.FinishView)
            }, 4);
            controller.Start();
            return mainView;
        }
    }
}
