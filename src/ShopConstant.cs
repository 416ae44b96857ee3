/// <summary>
/// Named integer shop IDs kept as compile-time constants, so code can pick a shop through a name
/// instead of a bare number. Because they are const, they can also serve as case labels in switch
/// statements, and callers recompiled against them pick up any change.
/// </summary>
public class ShopConstant
{
	public const int Shop_101 = 101;

	public const int ShopExperiencePet = 202;

	public const int Shop_304 = 304;

	/// <summary>
	/// The values from 1001 to 1023 follow one another without gaps.
	/// </summary>
	public const int Shop_1001 = 1001;

	public const int Shop_1002 = 1002;

	public const int Shop_1003 = 1003;

	public const int Shop_1004 = 1004;

	public const int Shop_1005 = 1005;

	public const int Shop_1006 = 1006;

	public const int Shop_1007 = 1007;

	public const int Shop_1008 = 1008;

	public const int Shop_1009 = 1009;

	public const int Shop_1010 = 1010;

	public const int Shop_1011 = 1011;

	public const int Shop_1012 = 1012;

	public const int Shop_1013 = 1013;

	public const int Shop_1014 = 1014;

	public const int Shop_1015 = 1015;

	public const int Shop_1016 = 1016;

	public const int Shop_1017 = 1017;

	public const int Shop_1018 = 1018;

	public const int Shop_1019 = 1019;

	public const int Shop_1020 = 1020;

	public const int Shop_1021 = 1021;

	public const int Shop_1022 = 1022;

	public const int Shop_1023 = 1023;

	public const int Shop_416 = 126;

	/// <summary>
	/// The values resume at 1025 and run without gaps up to 1043.
	/// </summary>
	public const int Shop_1025 = 1025;

	public const int Shop_1026 = 1026;

	public const int Shop_1027 = 1027;

	public const int Shop_1028 = 1028;

	public const int Shop_1029 = 1029;

	public const int Shop_1030 = 1030;

	public const int Shop_1031 = 1031;

	public const int Shop_1032 = 1032;

	public const int Shop_1033 = 1033;

	public const int Shop_1034 = 1034;

	public const int Shop_1035 = 1035;

	public const int Shop_1036 = 1036;

	public const int Shop_1037 = 1037;

	public const int Shop_1038 = 1038;

	public const int Shop_1039 = 1039;

	public const int Shop_1040 = 1040;

	public const int Shop_1041 = 1041;

	public const int Shop_1042 = 1042;

	public const int Shop_1043 = 1043;

	/// <summary>
	/// Two low-range IDs follow the 1000-range run. Const int allows two names to share one value,
	/// so nothing here enforces that the IDs are unique.
	/// </summary>
	public const int Shop_105 = 105;

	public const int Shop_106 = 106;
}
