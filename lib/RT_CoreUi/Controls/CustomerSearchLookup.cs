// RT_CoreUi's customer search: type a name, company, phone or e-mail, press Enter, pick a customer from the list.
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT2_5.Models.Unmapped;
using System;
using System.Linq;
using System.Windows.Forms;

namespace RT_CoreUi.Controls
{
    /// <summary>
    /// The control is only the search box until a search finds customers; then it grows by the
    /// popup height to show the list below.
    /// </summary>
    public class CustomerSearchLookup : XtraUserControl
    {
        readonly TextEdit search = new TextEdit { Dock = DockStyle.Top };
        readonly ListBox results = new ListBox { Dock = DockStyle.Fill, Visible = false, IntegralHeight = false };
        PersistenceManager pm;
        int listHeight = 200;

        public CustomerSearchLookup()
        {
            // The list is added before the box because WinForms docks the last-added control
            // first, so the Top-docked box takes its strip and the Fill list gets the rest.
            Controls.Add(results);
            Controls.Add(search);
            Height = search.Height;
            // Enter is marked handled and starts a search with the box's current text.
            search.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { e.Handled = true; Search(search.Text); } };
            results.DoubleClick += (s, e) => Pick();
            results.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) Pick(); };
        }

        public event Action CustomerSearchStart;
        public event Action<long> CustomerSelected;

        /// <summary>
        /// This must run before searching, because until pm is set Search only hides the list; the
        /// popup height replaces the default of 200.
        /// </summary>
        public void Initialize(PersistenceManager persistenceManager, CompanyLabel companyLabel, CompanySettings companySettings, ExCoreInfo exCoreInfo, int popupHeight, bool focusSearch)
        {
            pm = persistenceManager;
            listHeight = popupHeight;
            if (focusSearch) search.Select();
        }

        public void Search(string text)
        {
            // This event fires even when the text is empty and no query runs.
            CustomerSearchStart?.Invoke();
            results.Items.Clear();
            text = (text ?? "").Trim();
            if (pm == null || text.Length == 0) { ShowList(false); return; }
            var q = new RdbQuery(typeof(Customer));
            // A search for smith becomes %smith%, which matches the text anywhere in the first
            // name, last name, company, phone or e-mail.
            var like = "%" + text + "%";
            var columns = new[] { CustomerDataRow.FirstNameEntityColumn, CustomerDataRow.LastNameEntityColumn, CustomerDataRow.CustomerCompanyEntityColumn,
                CustomerDataRow.PrimaryPhoneEntityColumn, CustomerDataRow.PrimaryEmailAddrEntityColumn };
            for (int i = 0; i < columns.Length; i++)
            {
                q.AddClause(columns[i], EntityQueryOp.Like, like);
                // Each Or joins the clause just added to the ones before it, so the five Like
                // clauses form one group of alternatives.
                if (i > 0) q.AddOperator(EntityBooleanOp.Or);
            }
            q.AddClause(CustomerDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);
            q.AddOrderBy(CustomerDataRow.LastNameEntityColumn);
            // At most 200 customers, ordered by last name, reach the list.
            q.Top = 200;
            foreach (var c in pm.GetEntities<Customer>(q)) results.Items.Add(new Found(c));
            ShowList(results.Items.Count > 0);
        }

        void ShowList(bool show)
        {
            results.Visible = show;
            Height = search.Height + (show ? listHeight : 0);
            // Selecting the first row and moving focus to the list lets the user press Enter
            // straight away to pick it.
            if (show) { results.SelectedIndex = 0; results.Select(); }
        }

        void Pick()
        {
            if (!(results.SelectedItem is Found f)) return;
            search.Text = f.ToString();
            ShowList(false);
            CustomerSelected?.Invoke(f.Id);
        }

        class Found
        {
            readonly string text;
            public Found(Customer c)
            {
                Id = c.Id;
                // Blank name parts are skipped, the company goes in parentheses and the phone
                // follows after two spaces, so a customer with only a first name, a company and a
                // phone shows as First (Company)  Phone.
                text = string.Join(" ", new[] { c.FirstName, c.LastName }.Where(s => !string.IsNullOrWhiteSpace(s)))
                    + (string.IsNullOrWhiteSpace(c.CustomerCompany) ? "" : " (" + c.CustomerCompany + ")")
                    + (string.IsNullOrWhiteSpace(c.PrimaryPhone) ? "" : "  " + c.PrimaryPhone);
            }
            public long Id { get; }
            public override string ToString() => text;
        }
    }
}
