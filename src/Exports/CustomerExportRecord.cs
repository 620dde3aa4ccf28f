/*
 * Copies a customer's name, company, email and phone into read-only properties once, at
 * construction, giving one flat row for a contact export.
 */
using RT2_5.Models;

namespace HeadOffice2_5.Exports
{
    /// <summary>
    /// One customer as a row of an exported contact list.
    /// </summary>
    public class CustomerExportRecord
    {
        public CustomerExportRecord(Customer customer)
        {
            FirstName = customer.FirstName;
            LastName = customer.LastName;
            // Company comes from CustomerCompany; the other properties keep the customer's names.
            Company = customer.CustomerCompany;
            Email = customer.Email;
            Phone = customer.Phone;
        }

        public string FirstName { get; }
        public string LastName { get; }
        public string Company { get; }
        public string Email { get; }
        public string Phone { get; }
    }
}
