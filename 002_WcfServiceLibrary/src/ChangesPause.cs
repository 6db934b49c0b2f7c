/*
 * Plain data holder pairing a change number with a counter.
 */
namespace WcfServiceLibrary
{
	public class ChangesPause
	{
		public long ChangeNumber;
		public long Counter;
	}
}
