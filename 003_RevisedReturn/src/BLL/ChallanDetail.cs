/*
 * Holds forty-one string values, C1 to C41, as one serializable record, each kept in a private
 * field that starts empty and is read and written through a plain property. A PropertyChanged
 * event and a public NotifyPropertyChanged method sit beside them, but no setter calls that
 * method, so subscribers hear of a change only when outside code raises it by name. The event is
 * left out of serialization, so a serialized and restored record carries its values but no
 * listeners.
 */
using System;
using System.ComponentModel;

namespace RevisedReturn.BLL
{
	/// <summary>
	/// Binary serialization through this attribute writes the private backing fields, not the
	/// properties, so renaming or removing a _C field changes the stored form, and data stored
	/// before such a change no longer maps onto the class.
	/// </summary>
	[Serializable()]
	public class ChallanDetail
	{
		#region Constructor
		/// <summary>
		/// The parameterless constructor only chains to the object constructor; every value comes
		/// from its field initializer, so a new record has all forty-one properties set to empty
		/// strings.
		/// </summary>
		public ChallanDetail() : base () { }
		#endregion

		#region PropertyChanged Event
		/// <summary>
		/// The field target puts NonSerialized on the compiler-generated delegate field behind the
		/// event; without it, serializing a record would also try to serialize every subscriber,
		/// and would fail when a subscriber's type is not serializable.
		/// </summary>
		[field: NonSerialized()]
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Raises PropertyChanged with the given name, which is passed through unchecked; nothing
		/// ties it to a real property, so a misspelt name reaches listeners as is.
		/// </summary>
		public void NotifyPropertyChanged(string propertyName)
		{
			// With no subscribers the event delegate is null, and this check keeps the call from
			// throwing a NullReferenceException.
			if (PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion

		#region PROPERTIES
		//-----------------------------------------

		private string _C1 = "";
		/// <summary>
		/// Every property from C1 to C41 has this shape: the getter returns the field and the
		/// setter stores the value as given, null included, with no trimming, length check or
		/// change event.
		/// </summary>
		public string C1
		{
			get { return _C1; }
			// Because the setter does not call NotifyPropertyChanged, a view bound to C1 is not
			// told of the new value until the caller raises the event with the name "C1".
			set { _C1 = value; }
		}
		//-----------------------------------------

		private string _C2 = "";
		public string C2
		{
			get { return _C2; }
			set { _C2 = value; }
		}
		//-----------------------------------------

		private string _C3 = "";
		public string C3
		{
			get { return _C3; }
			set { _C3 = value; }
		}
		//-----------------------------------------

		private string _C4 = "";
		public string C4
		{
			get { return _C4; }
			set { _C4 = value; }
		}
		//-----------------------------------------

		private string _C5 = "";
		public string C5
		{
			get { return _C5; }
			set { _C5 = value; }
		}
		//-----------------------------------------

		private string _C6 = "";
		public string C6
		{
			get { return _C6; }
			set { _C6 = value; }
		}
		//-----------------------------------------

		private string _C7 = "";
		public string C7
		{
			get { return _C7; }
			set { _C7 = value; }
		}
		//-----------------------------------------

		private string _C8 = "";
		public string C8
		{
			get { return _C8; }
			set { _C8 = value; }
		}
		//-----------------------------------------

		private string _C9 = "";
		public string C9
		{
			get { return _C9; }
			set { _C9 = value; }
		}
		//-----------------------------------------

		private string _C10 = "";
		public string C10
		{
			get { return _C10; }
			set { _C10 = value; }
		}
		//-----------------------------------------

		private string _C11 = "";
		public string C11
		{
			get { return _C11; }
			set { _C11 = value; }
		}
		//-----------------------------------------

		private string _C12 = "";
		public string C12
		{
			get { return _C12; }
			set { _C12 = value; }
		}
		//-----------------------------------------

		private string _C13 = "";
		public string C13
		{
			get { return _C13; }
			set { _C13 = value; }
		}
		//-----------------------------------------

		private string _C14 = "";
		public string C14
		{
			get { return _C14; }
			set { _C14 = value; }
		}
		//-----------------------------------------

		private string _C15 = "";
		public string C15
		{
			get { return _C15; }
			set { _C15 = value; }
		}
		//-----------------------------------------

		private string _C16 = "";
		public string C16
		{
			get { return _C16; }
			set { _C16 = value; }
		}
		//-----------------------------------------

		private string _C17 = "";
		public string C17
		{
			get { return _C17; }
			set { _C17 = value; }
		}
		//-----------------------------------------

		private string _C18 = "";
		public string C18
		{
			get { return _C18; }
			set { _C18 = value; }
		}
		//-----------------------------------------

		private string _C19 = "";
		public string C19
		{
			get { return _C19; }
			set { _C19 = value; }
		}
		//-----------------------------------------

		private string _C20 = "";
		public string C20
		{
			get { return _C20; }
			set { _C20 = value; }
		}
		//-----------------------------------------

		private string _C21 = "";
		public string C21
		{
			get { return _C21; }
			set { _C21 = value; }
		}
		//-----------------------------------------

		private string _C22 = "";
		public string C22
		{
			get { return _C22; }
			set { _C22 = value; }
		}
		//-----------------------------------------

		private string _C23 = "";
		public string C23
		{
			get { return _C23; }
			set { _C23 = value; }
		}
		//-----------------------------------------

		private string _C24 = "";
		public string C24
		{
			get { return _C24; }
			set { _C24 = value; }
		}
		//-----------------------------------------

		private string _C25 = "";
		public string C25
		{
			get { return _C25; }
			set { _C25 = value; }
		}
		//-----------------------------------------

		private string _C26 = "";
		public string C26
		{
			get { return _C26; }
			set { _C26 = value; }
		}
		//-----------------------------------------

		private string _C27 = "";
		public string C27
		{
			get { return _C27; }
			set { _C27 = value; }
		}
		//-----------------------------------------

		private string _C28 = "";
		public string C28
		{
			get { return _C28; }
			set { _C28 = value; }
		}
		//-----------------------------------------

		private string _C29 = "";
		public string C29
		{
			get { return _C29; }
			set { _C29 = value; }
		}
		//-----------------------------------------

		private string _C30 = "";
		public string C30
		{
			get { return _C30; }
			set { _C30 = value; }
		}
		//-----------------------------------------

		private string _C31 = "";
		public string C31
		{
			get { return _C31; }
			set { _C31 = value; }
		}
		//-----------------------------------------

		private string _C32 = "";
		public string C32
		{
			get { return _C32; }
			set { _C32 = value; }
		}
		//-----------------------------------------

		private string _C33 = "";
		public string C33
		{
			get { return _C33; }
			set { _C33 = value; }
		}
		//-----------------------------------------

		private string _C34 = "";
		public string C34
		{
			get { return _C34; }
			set { _C34 = value; }
		}
		//-----------------------------------------

		private string _C35 = "";
		public string C35
		{
			get { return _C35; }
			set { _C35 = value; }
		}
		//-----------------------------------------

		private string _C36 = "";
		public string C36
		{
			get { return _C36; }
			set { _C36 = value; }
		}
		//-----------------------------------------

		private string _C37 = "";
		public string C37
		{
			get { return _C37; }
			set { _C37 = value; }
		}
		//-----------------------------------------

		private string _C38 = "";
		public string C38
		{
			get { return _C38; }
			set { _C38 = value; }
		}
		//-----------------------------------------

		private string _C39 = "";
		public string C39
		{
			get { return _C39; }
			set { _C39 = value; }
		}
		//-----------------------------------------

		private string _C40 = "";
		public string C40
		{
			get { return _C40; }
			set { _C40 = value; }
		}
		//-----------------------------------------

		private string _C41 = "";
		/// <summary>
		/// C41 closes the set; a new value added after it needs its own field and property in this
		/// same pattern, and no member of this class counts or enumerates the properties, so
		/// nothing else has to change.
		/// </summary>
		public string C41
		{
			get { return _C41; }
			set { _C41 = value; }
		}
		//-----------------------------------------

		#endregion
	}
}
