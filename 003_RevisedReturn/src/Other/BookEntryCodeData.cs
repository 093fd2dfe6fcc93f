/*
 * Supplies two fixed lists of code-and-name pairs wrapped in cls_BookEntry. Every call builds new
 * entry objects in a new list, so a caller may edit or reorder what it gets without affecting
 * later calls. CollecteeNonResident's list is GetBookEntryData's list with one extra entry, whose
 * code is empty, placed first.
 */
using System.Collections.Generic;


namespace RevisedReturn.Other
{
    /// <summary>
    /// Plain holder of two read/write strings; the constructor overwrites the empty-string field
    /// initializers, so a null argument leaves that property null.
    /// </summary>
    public class cls_BookEntry
    {
        string _EntryCode = "";
        string _EntryName = "";

        public cls_BookEntry(string strCode, string strName)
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

    public static class BookEntryCodeData
    {
        public static List<cls_BookEntry> GetBookEntryData()
        {
            List<cls_BookEntry> EntryData = new List<cls_BookEntry>();
            // Code and name are both taken from a call with the same argument.
            EntryData.Add(new cls_BookEntry(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(25167), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(25167)));                                                   
            EntryData.Add(new cls_BookEntry(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(189), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(189)));                              
            return EntryData;
        }
    }

    public static class CollecteeNonResident
    {
        public static List<cls_BookEntry> GetCollecteeNonResident()
        {
            List<cls_BookEntry> EntryData = new List<cls_BookEntry>();
            // Extra first entry: its code is empty and only its name is taken from a call; the
            // next two entries repeat GetBookEntryData's entries in the same order.
            EntryData.Add(new cls_BookEntry("", A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(49609)));                                         
            EntryData.Add(new cls_BookEntry(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(25167), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(25167)));                                                   
            EntryData.Add(new cls_BookEntry(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(189), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(189)));                              
            return EntryData;
        }
    }
}
