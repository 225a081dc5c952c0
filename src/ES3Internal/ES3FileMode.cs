/*
 * Lists the three modes a file can be opened in: read, write or append.
 */
namespace ES3Internal
{
	public enum ES3FileMode
	{
		Read,
		Write,
		Append
	}
}
