/*
 * Carries the two arguments of a cell-click callback, an Image and an int, as read-only event data
 * so they can be handed to a standard .NET EventHandler.
 */
namespace ME.Prirorex.Multi_image_selector.Adapter {
	/// <summary>
	/// This class represents the event args for ME.Prirorex.Multi_image_selector.Adapter.IOnCellClickListener.onCellClick(me.prirorex.multi_image_selector.Bean.Image,int).
	/// </summary>
	public class CellClickEventArgs : global::System.EventArgs
	{
		ME.Prirorex.Multi_image_selector.Bean.Image p0;
		int p1;

		public CellClickEventArgs (ME.Prirorex.Multi_image_selector.Bean.Image p0, int p1)
			: base ()
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		public ME.Prirorex.Multi_image_selector.Bean.Image P0 {
			get { return p0; }
		}	
		

		public int P1 {
			get { return p1; }
		}
	}
}
