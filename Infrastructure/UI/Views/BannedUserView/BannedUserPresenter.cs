/*
 * Ok ends the SinkController flow, passing false to End.
 */
namespace Infrastructure.UI.Views.BannedUserView
{
	public class BannedUserPresenter : Presenter<IBannedUserView>
	{
		public void Ok()
		{
			SinkController.Instance.End(false);
		}
	}
}
