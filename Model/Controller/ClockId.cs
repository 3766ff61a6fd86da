namespace Model.Controller;

#if CORE
public readonly record struct ClockId(ulong Value)
{
	public static readonly ClockId NullId = new(0);
	public static readonly ClockId UninitializedId = new(ulong.MaxValue);
	private static readonly string _format = "0x{0:X16}";

	public static string Format(ulong clockId)
	{
		return string.Format(_format, clockId);
	}

	public override string ToString()
	{
		return Format(Value);
	}

	/// <summary>
	/// The 24-bit OUI, as defined by the IEEE, includes the hexadecimal representation of the 24 bit IEEE assigned Organization Unique
	/// Identifier of the entity that produced the device. The subsequent 40 bits (10 hexadecimal numbers) are a unique identifier
	/// for the device.
	/// </summary>
	public string AsOui24 => string.Format("0x{0:X16}", Value).Substring(0, 8);
}
#endif
