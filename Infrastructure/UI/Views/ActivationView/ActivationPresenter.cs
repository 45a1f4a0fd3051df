/*
 * Drives an activation step through the shared SinkController: Back steps back, and Continue runs
 * Login through PerformOperation. Login signs in with the Email and Password stored in Model.State
 * and then branches on the result.
 */
using BLL;
using System.Windows.Forms;
using Infrastructure.UI;

namespace Infrastructure.UI.Views.ActivationView
{
	public class ActivationPresenter : Presenter<IActivationView>
	{
		[ServiceDependency]
		public IModel Model { get; set; }

		public void Back()
		{
			SinkController.Instance.Previous();
		}

		public void Continue()
		{
			SinkController.Instance.PerformOperation(new MethodInvoker(Login), false);
		}

		private void Login()
		{
			// Any login result other than NotVerified or Activated leaves the wizard where it is.
			LoginResult result = Model.Login(Model.State["Email"].ToString(), Model.State["Password"].ToString());
			switch (result)
			{
				case LoginResult.NotVerified:
					View.ShowError();
					break;
				case LoginResult.Activated:
					// A vendor with no products gets the NoProducts state added before moving to
					// the next step.
					if (Model.GetVendorProducts().Length == 0)
					{
						SinkController.Instance.AddState(SinkStates.NoProducts);
					}
					SinkController.Instance.Next();
					break;
			}
		}
	}
}
