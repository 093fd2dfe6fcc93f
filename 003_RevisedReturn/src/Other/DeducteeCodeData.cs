/*
 * Returns a new three-entry list of cls_DeducteeCode pairs on every call; unlike the other pair
 * classes here, its properties are named Code and CodeName rather than EntryCode and EntryName.
 */
using System.Collections.Generic;


namespace RevisedReturn.Other
{
    /// <summary>
    /// Setters are public, but every call to GetDeducteeData builds new entries, so such changes
    /// reach only that caller's list.
    /// </summary>
    public class cls_DeducteeCode
    {
        string _Code = "";
        string _CodeName = "";

        public cls_DeducteeCode(string strCode, string strName)
        {
            Code = strCode;
            CodeName = strName;
        }

        public string Code
        {
            get { return _Code; }
            set { _Code = value; }
        }

        public string CodeName
        {
            get { return _CodeName; }
            set { _CodeName = value; }
        }
    }

    public static class DeducteCodeData
    {
        /// <summary>
        /// Each entry takes its code and its name from calls with different arguments, and the list
        /// has no entry with an empty code.
        /// </summary>
        public static List<cls_DeducteeCode> GetDeducteeData()
        {
            List<cls_DeducteeCode> codes = new List<cls_DeducteeCode>();
            codes.Add(new cls_DeducteeCode(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35064), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(159818)));                                       
            codes.Add(new cls_DeducteeCode(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(41409), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(159841)));                                       
            codes.Add(new cls_DeducteeCode(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(37601), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(159864)));                                
            return codes;
        }
    }
}
