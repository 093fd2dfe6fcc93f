/*
 * Supplies the option lists for section and section-code pickers, each built new on every call
 * from fixed strings. Each list opens with a placeholder whose code is empty. Further entries are
 * added only when Class_Util.ConvertInt of A.GlobalData.Data.strFinYear is 2026 or more, so that
 * global must be set before the call. Section labels use cls_section2025 and section codes use
 * cls_sectionCode2025; both hold the same pair of strings but expose them under different property
 * names, so bindings by member name must match the class. In every entry the code and the display
 * text are the same string.
 */
using System.Collections.Generic;
namespace RevisedReturn.Other
{
	/// <summary>
	/// Pairs a section code with its display text. Both start as empty strings, and the constructor
	/// overwrites them with whatever it is given, null included.
	/// </summary>
	public class cls_section2025
	{
		private string _SectionCode2025 = "";

		private string _SectionName2025 = "";

		/// <summary>
		/// Plain accessor with no checks. The placeholder entry holds the empty string here, while
		/// every other entry holds a non-empty code.
		/// </summary>
		public string SectionCode2025
		{
			get
			{
				return this._SectionCode2025;
			}
			set
			{
				this._SectionCode2025 = value;
			}
		}

		public string SectionName2025
		{
			get
			{
				return this._SectionName2025;
			}
			set
			{
				this._SectionName2025 = value;
			}
		}

		/// <summary>
		/// Assigns through the properties rather than the fields; with the current setters the
		/// effect is the same.
		/// </summary>
		public cls_section2025(string strCode, string strName)
		{
			this.SectionCode2025 = strCode;
			this.SectionName2025 = strName;
		}
	}

	/// <summary>
	/// Same shape as cls_section2025, but with the property names Section_Code2025 and
	/// Section_Name2025; the code lists below build instances of it.
	/// </summary>
	public class cls_sectionCode2025
	{
		private string _SectionCode2025 = "";

		private string _SectionName2025 = "";

		public string Section_Code2025
		{
			get
			{
				return this._SectionCode2025;
			}
			set
			{
				this._SectionCode2025 = value;
			}
		}

		public string Section_Name2025
		{
			get
			{
				return this._SectionName2025;
			}
			set
			{
				this._SectionName2025 = value;
			}
		}

		public cls_sectionCode2025(string strCode, string strName)
		{
			this.Section_Code2025 = strCode;
			this.Section_Name2025 = strName;
		}
	}

	/// <summary>
	/// Lists of section labels. Each method returns a new List, so a caller can change its copy
	/// without affecting later calls.
	/// </summary>
	public static class SectionData2025
	{
		/// <summary>
		/// Builds the section list for the year in A.GlobalData.Data.strFinYear. Index 0 is
		/// always the placeholder with an empty code. Entries follow only when that year converts
		/// to 2026 or later. For an earlier or unparsable year, the list holds just the
		/// placeholder.
		/// </summary>
		public static List<cls_section2025> GetSectionData2025()
		{
			List<cls_section2025> list = new List<cls_section2025>();
			list.Add(new cls_section2025("", "Select Section"));
			// The year is read and tested on every call, so a change to strFinYear takes effect
			// the next time the list is built.
			if (Class_Util.ConvertInt(A.GlobalData.Data.strFinYear) >= 2026)
			{
				// Entries stay in insertion order, which is the order a bound picker shows; they
				// are not sorted. For a qualifying year, 38 entries follow the placeholder, 39
				// items in all.
				list.Add(new cls_section2025("392(7)", "392(7)"));
				list.Add(new cls_section2025("393(1) [Table Sl. No. 5 (i)]", "393(1) [Table Sl. No. 5 (i)]"));
				list.Add(new cls_section2025("393(1) [Table Sl. No. 7]", "393(1) [Table Sl. No. 7]"));
				list.Add(new cls_section2025("393(1) [Table Sl. No. 5 (ii).D(a)]", "393(1) [Table Sl. No. 5 (ii).D(a)]"));
				list.Add(new cls_section2025("393(1) [Table Sl. No. 5 (ii).D(b)]", "393(1) [Table Sl. No. 5 (ii).D(b)]"));
				list.Add(new cls_section2025("393(1) [Table Sl. No. 5 (iii)]", "393(1) [Table Sl. No. 5 (iii)]"));
				list.Add(new cls_section2025("393(3) [Table Sl. No. 1]", "393(3) [Table Sl. No. 1]"));
				list.Add(new cls_section2025("393(3) [Table Sl. No. 2]", "393(3) [Table Sl. No. 2]"));
				list.Add(new cls_section2025("393(3) [Table Sl. No. 3]", "393(3) [Table Sl. No. 3]"));
				list.Add(new cls_section2025("393(1) [Table Sl. No. 6 (i).D(a)]", "393(1) [Table Sl. No. 6 (i).D(a)]"));
				list.Add(new cls_section2025("393(1) [Table Sl. No. 6 (i).D(b)]", "393(1) [Table Sl. No. 6 (i).D(b)]"));
				list.Add(new cls_section2025("393(1) [Table Sl. No. 1 (i)]", "393(1) [Table Sl. No. 1 (i)]"));
				list.Add(new cls_section2025("393(1) [Table Sl. No. 8 (i)]", "393(1) [Table Sl. No. 8 (i)]"));
				list.Add(new cls_section2025("393(3) [Table Sl. No. 6]", "393(3) [Table Sl. No. 6]"));
				list.Add(new cls_section2025("393(3) [Table Sl. No. 4]", "393(3) [Table Sl. No. 4]"));
				list.Add(new cls_section2025("393(1) [Table Sl. No. 1 (ii)]", "393(1) [Table Sl. No. 1 (ii)]"));
				list.Add(new cls_section2025("393(1) [Table Sl. No. 2 (ii).D(a)]", "393(1) [Table Sl. No. 2 (ii).D(a)]"));
				list.Add(new cls_section2025("393(1) [Table Sl. No. 2 (ii).D(b)]", "393(1) [Table Sl. No. 2 (ii).D(b)]"));
				list.Add(new cls_section2025("393(1) [Table: Sl. No. 3(ii)]", "393(1) [Table: Sl. No. 3(ii)]"));
				list.Add(new cls_section2025("393(1) [Table Sl. No. 6 (iii).D(a)]", "393(1) [Table Sl. No. 6 (iii).D(a)]"));
				list.Add(new cls_section2025("393(1) [Table Sl. No. 6 (iii).D(b)]", "393(1) [Table Sl. No. 6 (iii).D(b)]"));
				list.Add(new cls_section2025("393(1) [Table Sl. No. 6 (iii).D(b)]", "393(1) [Table Sl. No. 6 (iii).D(b)]"));
				list.Add(new cls_section2025("393(1) [Table Sl. No. 4 (i)]", "393(1) [Table Sl. No. 4 (i)]"));
				list.Add(new cls_section2025("393(1) [Table Sl. No. 3 (iii)]", "393(1) [Table Sl. No. 3 (iii)]"));
				list.Add(new cls_section2025("393(1) [Table Sl. No. 4 (ii)]", "393(1) [Table Sl. No. 4 (ii)]"));
				list.Add(new cls_section2025("393(1) [Table Sl. No. 4 (ii)]", "393(1) [Table Sl. No. 4 (ii)]"));
				list.Add(new cls_section2025("393(1) [Table Sl. No. 4 (iii)]", "393(1) [Table Sl. No. 4 (iii)]"));
				list.Add(new cls_section2025("393(1) [Table Sl. No. 4 (iv)]", "393(1) [Table Sl. No. 4 (iv)]"));
				list.Add(new cls_section2025("393(3) [Table Sl. No. 5.D(a)]", "393(3) [Table Sl. No. 5.D(a)]"));
				list.Add(new cls_section2025("393(3) [Table Sl. No. 5.D(b)]", "393(3) [Table Sl. No. 5.D(b)]"));
				list.Add(new cls_section2025("393(1) [Table Sl. No. 8 (v)]", "393(1) [Table Sl. No. 8 (v)]"));
				list.Add(new cls_section2025("393(1) [Table Sl. No. 8 (ii)]", "393(1) [Table Sl. No. 8 (ii)]"));
				list.Add(new cls_section2025("393(1) [Table Sl. No. 8 (iv)]", "393(1) [Table Sl. No. 8 (iv)]"));
				list.Add(new cls_section2025("393(1) [Table Sl. No. 8 (iv)]", "393(1) [Table Sl. No. 8 (iv)]"));
				list.Add(new cls_section2025("393(1) [Table Sl. No. 8 (vi)]", "393(1) [Table Sl. No. 8 (vi)]"));
				list.Add(new cls_section2025("393(1) [Table Sl. No. 8 (vi)]", "393(1) [Table Sl. No. 8 (vi)]"));
				list.Add(new cls_section2025("393(3) [Table Sl. No. 7]", "393(3) [Table Sl. No. 7]"));
				list.Add(new cls_section2025("394[Table: Sl. No. 2 No(1)", "394[Table: Sl. No. 2 No(1)"));
			}
			return list;
		}

		/// <summary>
		/// Same pattern as GetSectionData2025 for the 27EQ picker. When the year test passes, the
		/// placeholder is followed by 12 labels under 394(1), 13 items in all; otherwise only the
		/// placeholder is returned.
		/// </summary>
		public static List<cls_section2025> GetSectionDataList27EQ()
		{
			List<cls_section2025> list = new List<cls_section2025>();
			list.Add(new cls_section2025("", "Select Section"));
			if (Class_Util.ConvertInt(A.GlobalData.Data.strFinYear) >= 2026)
			{
				list.Add(new cls_section2025("394(1) [Table: Sl. No. 1]", "394(1) [Table: Sl. No. 1]"));
				list.Add(new cls_section2025("394(1) [Table: Sl. No. 2]", "394(1) [Table: Sl. No. 2]"));
				list.Add(new cls_section2025("394(1) [Table: Sl. No. 3]", "394(1) [Table: Sl. No. 3]"));
				list.Add(new cls_section2025("394(1) [Table: Sl. No. 4]", "394(1) [Table: Sl. No. 4]"));
				list.Add(new cls_section2025("394(1) [Table: Sl. No. 5]", "394(1) [Table: Sl. No. 5]"));
				list.Add(new cls_section2025("394(1) [Table: Sl. No. 6.D(a)]", "394(1) [Table: Sl. No. 6.D(a)]"));
				list.Add(new cls_section2025("394(1) [Table: Sl. No. 6.D(b)]", "394(1) [Table: Sl. No. 6.D(b)]"));
				list.Add(new cls_section2025("394(1) [Table: Sl. No. 7.D(a)]", "394(1) [Table: Sl. No. 7.D(a)]"));
				list.Add(new cls_section2025("394(1) [Table: Sl. No. 7.D(b)]", "394(1) [Table: Sl. No. 7.D(b)]"));
				list.Add(new cls_section2025("394(1) [Table: Sl. No. 8.D(a)]", "394(1) [Table: Sl. No. 8.D(a)]"));
				list.Add(new cls_section2025("394(1) [Table: Sl. No. 8.D(b)]", "394(1) [Table: Sl. No. 8.D(b)]"));
				list.Add(new cls_section2025("394(1) [Table: Sl. No. 9]", "394(1) [Table: Sl. No. 9]"));
			}
			return list;
		}
	}

	/// <summary>
	/// Lists of numeric section codes, built with cls_sectionCode2025 and subject to the same year
	/// test as the section-label lists.
	/// </summary>
	public static class SectionDataCode2025
	{
		/// <summary>
		/// The placeholder text is "Select Section Code". For a qualifying year, 38 codes follow in
		/// the order listed, which is not sorted, 39 items in all. A year that converts to 2025
		/// gives a single item.
		/// </summary>
		public static List<cls_sectionCode2025> GetSectionDataCode2025()
		{
			List<cls_sectionCode2025> list = new List<cls_sectionCode2025>();
			list.Add(new cls_sectionCode2025("", "Select Section Code"));
			// This list is built on its own, and its positions are not tied to those of
			// GetSectionData2025.
			if (Class_Util.ConvertInt(A.GlobalData.Data.strFinYear) >= 2026)
			{
				list.Add(new cls_sectionCode2025("1004", "1004"));
				list.Add(new cls_sectionCode2025("1019", "1019"));
				list.Add(new cls_sectionCode2025("1029", "1029"));
				list.Add(new cls_sectionCode2025("1020", "1020"));
				list.Add(new cls_sectionCode2025("1021", "1021"));
				list.Add(new cls_sectionCode2025("1022", "1022"));
				list.Add(new cls_sectionCode2025("1058", "1058"));
				list.Add(new cls_sectionCode2025("1060", "1060"));
				list.Add(new cls_sectionCode2025("1062", "1062"));
				list.Add(new cls_sectionCode2025("1023", "1023"));
				list.Add(new cls_sectionCode2025("1024", "1024"));
				list.Add(new cls_sectionCode2025("1005", "1005"));
				list.Add(new cls_sectionCode2025("1030", "1030"));
				list.Add(new cls_sectionCode2025("1066", "1066"));
				list.Add(new cls_sectionCode2025("1063", "1063"));
				list.Add(new cls_sectionCode2025("1006", "1006"));
				list.Add(new cls_sectionCode2025("1008", "1008"));
				list.Add(new cls_sectionCode2025("1009", "1009"));
				list.Add(new cls_sectionCode2025("1011", "1011"));
				list.Add(new cls_sectionCode2025("1026", "1026"));
				list.Add(new cls_sectionCode2025("1027", "1027"));
				list.Add(new cls_sectionCode2025("1028", "1028"));
				list.Add(new cls_sectionCode2025("1013", "1013"));
				list.Add(new cls_sectionCode2025("1012", "1012"));
				list.Add(new cls_sectionCode2025("1014", "1014"));
				list.Add(new cls_sectionCode2025("1015", "1015"));
				list.Add(new cls_sectionCode2025("1017", "1017"));
				list.Add(new cls_sectionCode2025("1018", "1018"));
				list.Add(new cls_sectionCode2025("1064", "1064"));
				list.Add(new cls_sectionCode2025("1065", "1065"));
				list.Add(new cls_sectionCode2025("1035", "1035"));
				list.Add(new cls_sectionCode2025("1031", "1031"));
				list.Add(new cls_sectionCode2025("1033", "1033"));
				list.Add(new cls_sectionCode2025("1034", "1034"));
				list.Add(new cls_sectionCode2025("1037", "1037"));
				list.Add(new cls_sectionCode2025("1038", "1038"));
				list.Add(new cls_sectionCode2025("1067", "1067"));
				list.Add(new cls_sectionCode2025("1073", "1073"));
			}
			return list;
		}

		/// <summary>
		/// The 27EQ code list uses the placeholder text "Section Code" instead of "Select Section
		/// Code". A qualifying year adds 24 codes in ascending order from 1068 to 1092, 25 items in
		/// all.
		/// </summary>
		public static List<cls_sectionCode2025> GetSectionDataCode27EQ2025()
		{
			List<cls_sectionCode2025> list = new List<cls_sectionCode2025>();
			list.Add(new cls_sectionCode2025("", "Section Code"));
			// GetSectionDataList27EQ adds 12 labels while this list adds 24 codes, so positions in
			// the two lists do not line up one to one. 1073 also appears in
			// GetSectionDataCode2025.
			if (Class_Util.ConvertInt(A.GlobalData.Data.strFinYear) >= 2026)
			{
				list.Add(new cls_sectionCode2025("1068", "1068"));
				list.Add(new cls_sectionCode2025("1069", "1069"));
				list.Add(new cls_sectionCode2025("1070", "1070"));
				list.Add(new cls_sectionCode2025("1071", "1071"));
				list.Add(new cls_sectionCode2025("1073", "1073"));
				list.Add(new cls_sectionCode2025("1074", "1074"));
				list.Add(new cls_sectionCode2025("1075", "1075"));
				list.Add(new cls_sectionCode2025("1076", "1076"));
				list.Add(new cls_sectionCode2025("1077", "1077"));
				list.Add(new cls_sectionCode2025("1078", "1078"));
				list.Add(new cls_sectionCode2025("1079", "1079"));
				list.Add(new cls_sectionCode2025("1080", "1080"));
				list.Add(new cls_sectionCode2025("1081", "1081"));
				list.Add(new cls_sectionCode2025("1082", "1082"));
				list.Add(new cls_sectionCode2025("1083", "1083"));
				list.Add(new cls_sectionCode2025("1084", "1084"));
				list.Add(new cls_sectionCode2025("1085", "1085"));
				list.Add(new cls_sectionCode2025("1086", "1086"));
				list.Add(new cls_sectionCode2025("1087", "1087"));
				list.Add(new cls_sectionCode2025("1088", "1088"));
				list.Add(new cls_sectionCode2025("1089", "1089"));
				list.Add(new cls_sectionCode2025("1090", "1090"));
				list.Add(new cls_sectionCode2025("1091", "1091"));
				list.Add(new cls_sectionCode2025("1092", "1092"));
			}
			return list;
		}
	}
}
