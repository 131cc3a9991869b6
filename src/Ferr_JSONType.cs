/// <summary>
/// Lists five JSON value kinds: string, number, object, array and bool.
/// </summary>
public enum Ferr_JSONType
{
	String,
	Number,
	Object,
	Array,
	Bool
}
