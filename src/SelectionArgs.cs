/*
 * Event data carrying the position of the newly checked radio button to SelectionChanged handlers.
 */
namespace Intel.Mobile.WiMAXCU.UI.CustomControls
{
	public class SelectionArgs : System.EventArgs
	{
		#region Data Members
		/// <summary>
		/// Defaults to zero until a sender sets it.
		/// </summary>
		private int _index = 0;
		#endregion

		#region Public Properties
		public int Index
		{
			get
			{
				return _index;
			}
			set
			{
				_index = value;
			}
		}
		#endregion
	}
}
