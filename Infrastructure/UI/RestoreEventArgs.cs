/*
 * Event data with one settable flag, Succeed, false by default.
 */
using System;

namespace Infrastructure.UI
{
	public class RestoreEventArgs : EventArgs
	{
		private bool _succeed;
		
		public bool Succeed
		{
			get
			{
				return _succeed;
			}
			set
			{
				_succeed = value;
			}
		}
	}
}
