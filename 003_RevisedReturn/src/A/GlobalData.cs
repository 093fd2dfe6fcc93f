/*
 * Holds the application's shared state as static fields: data and company objects, the current
 * path, file and form names, save data, and the main page and four return forms. Any code can read
 * or replace them.
 */
using System.Windows.Forms;
using BLL = RevisedReturn.BLL;
namespace A
{
	internal sealed class GlobalData
	{
		
		public static RevisedReturn.BLL.Class_Data Data ;
		public static RevisedReturn.BLL.ClassCompany_Data CompanyData;
		/// <summary>
		/// CurrentCompany starts as a new entity, while SelectedCompany and the form references
		/// start null.
		/// </summary>
		public static RevisedReturn.BLL.ClassCompany_Entity CurrentCompany = new RevisedReturn.BLL.ClassCompany_Entity();
		public static RevisedReturn.BLL.ClassCompany_Entity SelectedCompany;
		public static string CurrentPath="";
		public static string CurrentFile="";
		public static string CurrentForm="";
		public static string DefaultText = c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(0x10189);
		public static RevisedReturn.BLL.Class_SaveData SaveData;
		public static RevisedReturn.MainPage MainPage;
		public static RevisedReturn.ReturnForms.RevisedReturn26 RevisedReturn26Form;
		public static RevisedReturn.ReturnForms.RevisedReturn27 RevisedReturn27Form;
		public static RevisedReturn.ReturnForms.RevisedReturn24 RevisedReturn24Form;
		public static RevisedReturn.ReturnForms.RevisedReturn27EQ RevisedReturn27EQForm;
	}
}
