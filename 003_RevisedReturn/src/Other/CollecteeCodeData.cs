/*
 * Defines cls_PANCount, a code-and-name pair, and one static getter that returns a new five-entry
 * list of them on each call, in a fixed order that callers see unchanged.
 */
using System.Collections.Generic;


namespace RevisedReturn.Other
{
    /// <summary>
    /// Same shape as cls_BookEntry but a separate type, so the two lists can't be mixed; a null
    /// constructor argument replaces the empty-string initializer.
    /// </summary>
    public class cls_PANCount
    {
        string _EntryCode = "";
        string _EntryName = "";

        public cls_PANCount(string strCode, string strName)
        {
            EntryCode = strCode;
            EntryName = strName;
        }

        public string EntryCode
        {
            get { return _EntryCode; }
            set { _EntryCode = value; }
        }

        public string EntryName
        {
            get { return _EntryName; }
            set { _EntryName = value; }
        }
    }

    public static class PANCount_Landlord
    {
        public static List<cls_PANCount> GetPANCount_Landlord()
        {
            List<cls_PANCount> EntryData = new List<cls_PANCount>();
            // Only this first entry takes its code and name from calls with different arguments;
            // the other four use one argument for both.
            EntryData.Add(new cls_PANCount(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35732), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(126373)));                                               
            // The arguments 41409 and 37601 used here are also the code arguments of the second
            // and third entries built in DeducteCodeData.
            EntryData.Add(new cls_PANCount(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(41409), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(41409)));                                         
            EntryData.Add(new cls_PANCount(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(37601), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(37601)));                                   
            EntryData.Add(new cls_PANCount(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50448), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50448)));                                    
            EntryData.Add(new cls_PANCount(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(52060), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(52060)));                         
            return EntryData;
        }
    }
}
