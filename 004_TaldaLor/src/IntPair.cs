/// <summary>
/// A plain mutable pair made of two public integer fields.
/// </summary>
internal struct IntPair
{
	public int First;

	public int Second;
}
