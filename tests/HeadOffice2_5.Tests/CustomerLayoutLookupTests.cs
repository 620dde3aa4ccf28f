using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;

namespace HeadOffice2_5.Tests
{
    // The sales-order customer layout dialog: its lookups list the fields handed to it through its binding source,
    // show the chosen field's text and take a typed field name back as its id. The screen is looked up by name, as
    // it comes into the build only once its view-model type is there.
    public class CustomerLayoutLookupTests
    {
        [Fact]
        public void CustomerLayoutLookupShowsAndTakesFieldNames()
        {
            var formType = Assembly.Load("HeadOffice2_5").GetType("HeadOffice2_5.CustomerForms.EditSOCustomerInfoLayout");
            var itemType = Assembly.Load("EntityServices").GetType("EntityServices.ViewModels.GeneralLookupViewModel");
            if (formType == null || itemType == null) return;

            var ctor = itemType.GetConstructors().First(c => c.GetParameters().Length == 3);
            var idType = ctor.GetParameters()[0].ParameterType;
            var fields = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(itemType));
            foreach (var (id, name) in new[] { (1, "Name"), (2, "Phone") })
                fields.Add(ctor.Invoke(new[] { Convert.ChangeType(id, idType), name, false }));

            using (var form = (Form)Activator.CreateInstance(formType, new object[] { null, fields }))
            {
                form.Show();
                Application.DoEvents();
                var lookup = (LookUpEdit)formType.GetField("lookupFieldCCR1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                int changes = 0;
                lookup.EditValueChanged += (s, e) => changes++;

                lookup.EditValue = Convert.ChangeType(2, idType);
                Assert.Equal("Phone", lookup.Text);
                lookup.Text = "Name";
                Assert.Equal(Convert.ChangeType(1, idType), lookup.EditValue);
                Assert.Equal(2, changes);
            }
        }
    }
}
