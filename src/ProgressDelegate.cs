namespace Veldazo
{
	/// <summary>
	/// Reports status text from a long-running service member to the caller.
	/// </summary>
	public delegate void ProgressDelegate(string message);
} // namespace
