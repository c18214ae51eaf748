namespace sdt_interface
{
	public class Function
	{
		// The state of the file type clicked last, applied to the matching files of the tree.
		public static bool bChecked = false;
	}
}
