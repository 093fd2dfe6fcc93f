/*
 * Stores thirty-nine string values, D1 to D39, as one serializable record, with each value in a
 * private field initialised to an empty string and exposed through a get/set property. It carries
 * the same event arrangement as ChallanDetail: a PropertyChanged event excluded from serialization
 * and a NotifyPropertyChanged method that callers must invoke themselves, because no setter raises
 * it. No value is validated, converted or derived from another, so the record holds exactly what
 * was last assigned to each property.
 */
using System;
using System.ComponentModel;

namespace RevisedReturn.BLL
{
	/// <summary>
	/// The serializer works on the private _D fields, so their names and types form the stored
	/// layout; renaming, retyping or removing one breaks reading of data stored under the old
	/// layout.
	/// </summary>
	[Serializable()]
	public class DeducteeDetail
	{
		#region Constructor
		/// <summary>
		/// Chaining to base() adds nothing beyond the implicit default; initial values all come
		/// from the field initializers below.
		/// </summary>
		public DeducteeDetail() : base () { }
		#endregion

		#region PropertyChanged Event
		/// <summary>
		/// Applying NonSerialized to the event's backing field keeps subscribers out of the
		/// serialized graph, so a restored record starts with no listeners and any that are needed
		/// must subscribe again.
		/// </summary>
		[field: NonSerialized()]
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Any string is accepted as the property name, including null or empty, and it is handed
		/// to listeners unchanged inside PropertyChangedEventArgs; nothing checks that it names one
		/// of D1 to D39.
		/// </summary>
		public void NotifyPropertyChanged(string propertyName)
		{
			// The null test covers the case of no subscribers, where invoking the delegate
			// directly would throw.
			if (PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion

		#region PROPERTIES
		//-----------------------------------------

		private string _D1 = "";
		/// <summary>
		/// D1 through D39 all share this pattern: the getter hands back the stored string and the
		/// setter overwrites it without validation, so null can be stored and is later returned as
		/// null.
		/// </summary>
		public string D1
		{
			get { return _D1; }
			// Assigning D1 raises nothing by itself; a listener expecting updates needs a
			// following call such as NotifyPropertyChanged("D1").
			set { _D1 = value; }
		}
		//-----------------------------------------

		private string _D2 = "";
		public string D2
		{
			get { return _D2; }
			set { _D2 = value; }
		}
		//-----------------------------------------

		private string _D3 = "";
		public string D3
		{
			get { return _D3; }
			set { _D3 = value; }
		}
		//-----------------------------------------

		private string _D4 = "";
		public string D4
		{
			get { return _D4; }
			set { _D4 = value; }
		}
		//-----------------------------------------

		private string _D5 = "";
		public string D5
		{
			get { return _D5; }
			set { _D5 = value; }
		}
		//-----------------------------------------

		private string _D6 = "";
		public string D6
		{
			get { return _D6; }
			set { _D6 = value; }
		}
		//-----------------------------------------

		private string _D7 = "";
		public string D7
		{
			get { return _D7; }
			set { _D7 = value; }
		}
		//-----------------------------------------

		private string _D8 = "";
		public string D8
		{
			get { return _D8; }
			set { _D8 = value; }
		}
		//-----------------------------------------

		private string _D9 = "";
		public string D9
		{
			get { return _D9; }
			set { _D9 = value; }
		}
		//-----------------------------------------

		private string _D10 = "";
		public string D10
		{
			get { return _D10; }
			set { _D10 = value; }
		}
		//-----------------------------------------

		private string _D11 = "";
		public string D11
		{
			get { return _D11; }
			set { _D11 = value; }
		}
		//-----------------------------------------

		private string _D12 = "";
		public string D12
		{
			get { return _D12; }
			set { _D12 = value; }
		}
		//-----------------------------------------

		private string _D13 = "";
		public string D13
		{
			get { return _D13; }
			set { _D13 = value; }
		}
		//-----------------------------------------

		private string _D14 = "";
		public string D14
		{
			get { return _D14; }
			set { _D14 = value; }
		}
		//-----------------------------------------

		private string _D15 = "";
		public string D15
		{
			get { return _D15; }
			set { _D15 = value; }
		}
		//-----------------------------------------

		private string _D16 = "";
		public string D16
		{
			get { return _D16; }
			set { _D16 = value; }
		}
		//-----------------------------------------

		private string _D17 = "";
		public string D17
		{
			get { return _D17; }
			set { _D17 = value; }
		}
		//-----------------------------------------

		private string _D18 = "";
		public string D18
		{
			get { return _D18; }
			set { _D18 = value; }
		}
		//-----------------------------------------

		private string _D19 = "";
		public string D19
		{
			get { return _D19; }
			set { _D19 = value; }
		}
		//-----------------------------------------

		private string _D20 = "";
		public string D20
		{
			get { return _D20; }
			set { _D20 = value; }
		}
		//-----------------------------------------

		private string _D21 = "";
		public string D21
		{
			get { return _D21; }
			set { _D21 = value; }
		}
		//-----------------------------------------

		private string _D22 = "";
		public string D22
		{
			get { return _D22; }
			set { _D22 = value; }
		}
		//-----------------------------------------

		private string _D23 = "";
		public string D23
		{
			get { return _D23; }
			set { _D23 = value; }
		}
		//-----------------------------------------

		private string _D24 = "";
		public string D24
		{
			get { return _D24; }
			set { _D24 = value; }
		}
		//-----------------------------------------

		private string _D25 = "";
		public string D25
		{
			get { return _D25; }
			set { _D25 = value; }
		}
		//-----------------------------------------

		private string _D26 = "";
		public string D26
		{
			get { return _D26; }
			set { _D26 = value; }
		}
		//-----------------------------------------

		private string _D27 = "";
		public string D27
		{
			get { return _D27; }
			set { _D27 = value; }
		}
		//-----------------------------------------

		private string _D28 = "";
		public string D28
		{
			get { return _D28; }
			set { _D28 = value; }
		}
		//-----------------------------------------

		private string _D29 = "";
		public string D29
		{
			get { return _D29; }
			set { _D29 = value; }
		}
		//-----------------------------------------

		private string _D30 = "";
		public string D30
		{
			get { return _D30; }
			set { _D30 = value; }
		}
		//-----------------------------------------

		private string _D31 = "";
		public string D31
		{
			get { return _D31; }
			set { _D31 = value; }
		}
		//-----------------------------------------

		private string _D32 = "";
		public string D32
		{
			get { return _D32; }
			set { _D32 = value; }
		}
		//-----------------------------------------

		private string _D33 = "";
		public string D33
		{
			get { return _D33; }
			set { _D33 = value; }
		}
		//-----------------------------------------

		private string _D34 = "";
		public string D34
		{
			get { return _D34; }
			set { _D34 = value; }
		}
		//-----------------------------------------

		private string _D35 = "";
		public string D35
		{
			get { return _D35; }
			set { _D35 = value; }
		}
		//-----------------------------------------

		private string _D36 = "";
		public string D36
		{
			get { return _D36; }
			set { _D36 = value; }
		}
		//-----------------------------------------

		private string _D37 = "";
		public string D37
		{
			get { return _D37; }
			set { _D37 = value; }
		}
		//-----------------------------------------

		private string _D38 = "";
		public string D38
		{
			get { return _D38; }
			set { _D38 = value; }
		}
		//-----------------------------------------

		private string _D39 = "";
		/// <summary>
		/// D39 is the last value; adding D40 means adding a field and property in the same form,
		/// and nothing else in the class needs updating since no member counts or iterates the
		/// properties.
		/// </summary>
		public string D39
		{
			get { return _D39; }
			set { _D39 = value; }
		}
		//-----------------------------------------

		#endregion
	}
}
