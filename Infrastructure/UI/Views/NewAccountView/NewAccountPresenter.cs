/*
 * Presenter for the new-account step. Back returns through SinkController.Previous, and Continue
 * repeats the login with the email and password the login step stored in model state.
 */
namespace Infrastructure.UI.Views.NewAccountView
{
    public class NewAccountPresenter : Presenter<INewAccountView>
    {
        [BLL.ServiceDependency]
        public  BLL.IModel Model { get; set; }

        public void Back()
        {
            SinkController.Instance.Previous();
        }
        public void Continue()
        {
            SinkController.Instance.PerformOperation(Login, false);
        }
        private void Login()
        {
            BLL.LoginResult result = Model.Login(Model.State["Email"].ToString(), Model.State["Password"].ToString());
            // Only NotVerified and Activated move on, tagged as in the login step; any other
            // result leaves this view showing.
            switch (result)
            {
                case BLL.LoginResult.NotVerified:
                    {
                        SinkController.Instance.AddState(SinkStates.ActivationState);
                        SinkController.Instance.Next();
                    }; break;
                case BLL.LoginResult.Activated:
                    {
                        if (Model.GetVendorProducts().Length == 0)
                            SinkController.Instance.AddState(SinkStates.NoProducts);
                        SinkController.Instance.Next();
                    }; break;
            }
        }
    }

}
