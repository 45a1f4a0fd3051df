/*
 * Generic presenter base holding its view and a logger; OnViewReady is an overridable no-op.
 */
using System;

namespace Infrastructure.UI
{
	public class Presenter<TView>
	{
		private TView view;

		public TView View
		{
			get { return view; }
			set { view = value; }
		}

		public virtual void OnViewReady() { }
		protected log4net.ILog logger = log4net.LogManager.GetLogger(String.Empty);
	}
}
