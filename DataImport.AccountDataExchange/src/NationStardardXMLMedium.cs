/*
 * A medium whose SetSectionValue does nothing, so mapping a section through it leaves the
 * section's value unchanged.
 */
namespace DataImport.AccountDataExchange
{
	/// <summary>
	/// Summary description for NationStardardXMLMedium.
	/// </summary>
	public class NationStardardXMLMedium:MediumObject
	{
		public NationStardardXMLMedium()
		{
		}

		#region IMediumObject 成员

		public override void SetSectionValue(AccountSection section)
		{
		}
		#endregion
	}	
}
