/*
 * Holds one entry made of an investor name, an integer flag, an item id, the item's value as text
 * and a row number. Every property is a direct get/set over its own field.
 */
using PeldaLin.GARVODOR.BaseClasses;
using JalraDex;          


namespace ElriVia
{
    public class Barget
    {
         private string _cTZName;


         /// <summary>
         ///投资方名称
         /// </summary>
         public string CTZName 
         {
             get { return _cTZName; } 
             set { _cTZName = value; }
         }

     
         private int _iFlag;
         public int IFlag 
         {
             get { return _iFlag; } 
             set { _iFlag = value; }

         }



         private string _cBargetId;

        /// <summary>
        /// 科目ID
        /// </summary>
         public string CBargetId 
         {
             get { return _cBargetId; }
             set { _cBargetId = value; }
         }




         /// <summary>
         /// The field is spelled differently from the CBargetValue property that exposes it, so
         /// search for the property name when tracing uses.
         /// </summary>
         private string _cBargetVale;

         /// <summary>
         ///科目取值
         /// </summary>
         public string CBargetValue
         {
             get { return _cBargetVale; }
             set { _cBargetVale = value; }
         }
         /// <summary>
         /// IRow reads as 0 until it is assigned.
         /// </summary>
         private int _iRow;

         public int IRow 
         {
             get { return _iRow; }
             set { _iRow = value; }

         }
    }
}
