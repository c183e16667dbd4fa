namespace Almerex.Design
{
	/// <summary>The action sequences of a WiX document, under the element names and the short names the main window uses.</summary>
	/// <remarks>Each alias is declared before its element name: Mono's Enum.ToString then gives the element name.</remarks>
	public enum WixSequenceType
	{
		Execution = 0,
		InstallExecuteSequence = Execution,
		InstallUISequence = 1,
		UISequence = InstallUISequence,
		AdminExecuteSequence = 2,
		AdminExecute = AdminExecuteSequence,
		AdminUISequence = 3,
		AdminUI = AdminUISequence,
		AdvertiseExecuteSequence = 4
	}
}
