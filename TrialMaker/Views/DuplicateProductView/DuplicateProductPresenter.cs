/*
 * Shows the model's product name, goes back on Back, and on Continue hands Wrap to
 * SinkController.PerformOperation, which wraps through the model and then advances.
 */
using Infrastructure.UI;
using BLL;
using System.Windows.Forms;
using TrialMaker.Model;

namespace TrialMaker.Views.DuplicateProductView
{
	public class DuplicateProductPresenter : Presenter<IDuplicateProductView>
	{
		[ServiceDependency]
		public ITrialMakerModel Model { get; set; }

		public override void OnViewReady()
		{
			View.ProductName = Model.ProductName;
		}

		public void Back()
		{
			SinkController.Instance.Previous();
		}

		public void Continue()
		{
			SinkController.Instance.PerformOperation(new MethodInvoker(Wrap), true);
		}

		private void Wrap()
		{
			if(!Model.PerformWrap())
			{
				// The fail state is added before Next, so it is already recorded when Next runs.
				SinkController.Instance.AddState(SinkStates.WrapFailState);
			}
			SinkController.Instance.Next();
		}
	}
}
