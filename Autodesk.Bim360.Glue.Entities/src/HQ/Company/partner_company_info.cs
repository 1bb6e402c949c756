namespace Autodesk.Bim360.Glue.Entities.HQ.Company
{
    /// <summary>
    /// Fields shared by the partner company requests and listings.
    /// </summary>
    public class partner_company_info
    {
    }
}
