/// <summary>
/// Plain value type holding two integers, First and Second, both zero by default.
/// </summary>
internal struct ValuePair
{
	public int First;

	public int Second;
}
