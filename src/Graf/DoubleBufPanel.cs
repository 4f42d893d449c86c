using System.Windows.Forms;

namespace DiplomovaPrace
{
	/// <summary>
	/// Panel s dvojitým bufferováním pro kreslení grafu bez blikání
	/// </summary>
	public class DoubleBufPanel : Panel
	{
		public DoubleBufPanel()
		{
			SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
		}
	}
}
