namespace Intel.Mobile.WiMAXCU.UI.CustomControls
{
	/// <summary>
	/// Summary description for ICustomControl.
	/// </summary>
	public interface ICustomControl
	{
		/// <summary>
		/// CustomRadioButtonGroup calls this after its buttons or labels change.
		/// </summary>
		void ResizeMe();
	}
}
