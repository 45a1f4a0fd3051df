/*
 * Shows the error code and text the model holds after a failed wrap, logs both at info level, and
 * on Ok steps back through SinkController.
 */
using Infrastructure.UI;
using BLL;
using TrialMaker.Model;

namespace TrialMaker.Views.WrapFailView
{
	public class WrapFailPresenter : Presenter<IWrapFailView>
	{
		[ServiceDependency]
		public ITrialMakerModel Model { get; set; }

		public override void OnViewReady()
		{
			View.ErrorCode = Model.ErrorCode;
			View.ErrorDescription = Model.ErrorText;

			logger.Info(string.Format("Error at wrapping: {0} {1}", Model.ErrorCode, Model.ErrorText));
		}

		public void Ok()
		{
			SinkController.Instance.Previous();
		}
	}
}
