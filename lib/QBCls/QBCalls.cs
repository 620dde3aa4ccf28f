// The QuickBooks Online calls the program makes, each one request or query through QBService.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Xml;
using EntityServices.ViewModels;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using QBCls.Models;
using RT2_5.Models.Unmapped;

namespace QBCls
{
    /// <summary>
    /// Vendor lookups and creation; status results are plain strings that callers compare against
    /// fixed texts.
    /// </summary>
    public static class QBVendor
    {
        /// <summary>
        /// With a filter carrying a LastUpdatedTime, only vendors changed after that time are asked
        /// for; with no filter or no time, the condition is null.
        /// </summary>
        public static List<Vendor> GetVendors(Vendor filter, QBCredentialViewModel c) =>
            QBService.Query<Vendor>(filter?.MetaData?.LastUpdatedTime is DateTime d ? "MetaData.LastUpdatedTime > " + QBService.Time(d) : null, c);

        /// <summary>
        /// Matches on the exact DisplayName and keeps only the first hit. On a match vendorId
        /// becomes its Id; on no match it becomes empty. If the query throws, vendorId keeps
        /// whatever the caller passed in, and the exception message is returned in place of a
        /// status.
        /// </summary>
        public static string Check_Vendor(string name, ref string vendorId, QBCredentialViewModel c)
        {
            try
            {
                var found = QBService.Query("Vendor", "DisplayName = " + QBService.Quote(name), c).FirstOrDefault();
                vendorId = found?["Id"]?.ToString() ?? "";
                return found != null ? "Find Vendor" : "Vendor not found";
            }
            catch (Exception ex) { return ex.Message; }
        }

        public static string Create_Vendor(NameValueCollection data, ref string vendorId, QBCredentialViewModel c)
        {
            string token = null;
            // A helper answer of "Done" is turned into "Find Vendor", the same text Check_Vendor
            // gives for a match, so callers can treat created and found vendors alike; any other
            // answer is passed back unchanged.
            var r = QBService.Done(() => QBService.Save("Vendor", QBService.Party(data), c), ref vendorId, ref token);
            return r == "Done" ? "Find Vendor" : r;
        }
    }

    /// <summary>
    /// Customer counterparts of the vendor calls, plus an update that needs the customer's
    /// SyncToken.
    /// </summary>
    public static class QBCustomer
    {
        public static List<Customer> GetCustomers(Customer filter, QBCredentialViewModel c) =>
            QBService.Query<Customer>(filter?.MetaData?.LastUpdatedTime is DateTime d ? "MetaData.LastUpdatedTime > " + QBService.Time(d) : null, c);

        public static string Check_Customer(string name, ref string customerId, QBCredentialViewModel c)
        {
            try
            {
                var found = QBService.Query("Customer", "DisplayName = " + QBService.Quote(name), c).FirstOrDefault();
                customerId = found?["Id"]?.ToString() ?? "";
                return found != null ? "Find Customer" : "Customer not found";
            }
            catch (Exception ex) { return ex.Message; }
        }

        /// <summary>
        /// Like Check_Customer, but every customer with that DisplayName is kept in ResultList
        /// rather than only the first. On an exception, Warn is set and both WarningMessage and
        /// status get the message, while ResultList stays as the new MethodResult left it.
        /// </summary>
        public static MethodResult<Customer> Check_Customer_object(string name, ref string status, QBCredentialViewModel c)
        {
            var result = new MethodResult<Customer>();
            try
            {
                result.ResultList = QBService.Query<Customer>("DisplayName = " + QBService.Quote(name), c);
                status = result.ResultList.Any() ? "Find Customer" : "Customer not found";
            }
            catch (Exception ex) { result.Warn = true; result.WarningMessage = status = ex.Message; result.Exception = ex; }
            return result;
        }

        public static string Create_Customer(NameValueCollection data, ref string customerId, QBCredentialViewModel c)
        {
            string token = null;
            var r = QBService.Done(() => QBService.Save("Customer", QBService.Party(data), c), ref customerId, ref token);
            return r == "Done" ? "Find Customer" : r;
        }

        public static string Update_Customer(NameValueCollection data, ref string customerId, QBCredentialViewModel c)
        {
            string token = null;
            var r = QBService.Done(() =>
            {
                var o = QBService.Party(data);
                // When the data brings no SyncToken, the current customer is read first to get
                // one. This path needs an Id in the data, because its ToString is called.
                if (o["SyncToken"] == null) o["SyncToken"] = QBService.Read("Customer", o["Id"].ToString(), c)["SyncToken"];
                return QBService.Save("Customer", o, c);
            }, ref customerId, ref token);
            return r == "Done" ? "Find Customer" : r;
        }
    }

    public static class QBItem
    {
        /// <summary>
        /// Asks for every item, with no condition.
        /// </summary>
        public static List<Item> GetItem_All(Item filter, QBCredentialViewModel c) => QBService.Query<Item>(null, c);
    }

    public static class QBAccount
    {
        public static List<Account> GetAccounts(Account filter, QBCredentialViewModel c) => QBService.Query<Account>(null, c);
    }

    public static class QBClasses
    {
        /// <summary>
        /// Classes are fetched as raw objects and converted one by one with ToObject, not through
        /// the typed Query.
        /// </summary>
        public static List<Classes> GetClass(Classes filter, QBCredentialViewModel c) =>
            QBService.Query("Class", null, c).Select(o => o.ToObject<Classes>()).ToList();
    }

    public static class QBCreditMemo
    {
        public static string Create_CreditMemo(NameValueCollection data, ref string txnId, ref string syncToken, QBCredentialViewModel c) =>
            QBService.Done(() =>
            {
                // The customer reference comes from the CustomerRefID field; the lines come from
                // ItemsInfo as sales item lines.
                var o = QBService.Header(data, "CustomerRef", "CustomerRefID");
                o["Line"] = QBService.ItemLines(data["ItemsInfo"], "SalesItemLineDetail", true);
                return QBService.Save("CreditMemo", o, c);
            }, ref txnId, ref syncToken);
    }

    public static class QBTaxCode
    {
        public static List<TaxCode> GetItem(TaxCode filter, QBCredentialViewModel c) => QBService.Query<TaxCode>(null, c);
    }

    public static class QBInvoice
    {
        public static string Create_Invoice(NameValueCollection data, ref string txnId, ref string syncToken, QBCredentialViewModel c) =>
            QBService.Done(() =>
            {
                var o = QBService.Header(data, "CustomerRef", "CustomerRefID");
                var lines = QBService.ItemLines(data["ItemsInfo"], "SalesItemLineDetail", true);
                // Shipping is added as an extra sales line only when its amount is not zero; its
                // item reference is built from the constant text "SHIPPING_ITEM_ID".
                if (QBService.Num(data["Shipping"]) != 0)
                    lines.Add(new JObject { ["DetailType"] = "SalesItemLineDetail", ["Amount"] = QBService.Num(data["Shipping"]), ["SalesItemLineDetail"] = new JObject { ["ItemRef"] = QBService.Ref("SHIPPING_ITEM_ID") } });
                // A non-zero discount becomes a discount line booked to the account named by
                // DiscountID.
                if (QBService.Num(data["Discount"]) != 0)
                    lines.Add(new JObject { ["DetailType"] = "DiscountLineDetail", ["Amount"] = QBService.Num(data["Discount"]), ["DiscountLineDetail"] = new JObject { ["DiscountAccountRef"] = QBService.Ref(data["DiscountID"]) } });
                o["Line"] = lines;
                // The transaction tax code is set only when ItemSalesTaxRefID is present.
                if (data["ItemSalesTaxRefID"] != null) o["TxnTaxDetail"] = new JObject { ["TxnTaxCodeRef"] = QBService.Ref(data["ItemSalesTaxRefID"]) };
                return QBService.Save("Invoice", o, c);
            }, ref txnId, ref syncToken);

        public static List<Invoice> QueryInvoice(string id, QBCredentialViewModel c) => QBService.Query<Invoice>("Id = " + QBService.Quote(id), c);

        /// <summary>
        /// Only invoices that still have a balance and changed after the given time.
        /// </summary>
        public static List<Invoice> Get_Invoice(DateTime since, QBCredentialViewModel c) =>
            QBService.Query<Invoice>("Balance > '0' and MetaData.LastUpdatedTime > " + QBService.Time(since), c);

        public static string UpdateInvoice_Customer(NameValueCollection data, ref string txnId, ref string syncToken, QBCredentialViewModel c) =>
            QBService.Done(() => QBService.Save("Invoice", QBService.Header(data, "CustomerRef", "CustomerRefID"), c), ref txnId, ref syncToken);
    }

    public static class QBPayment
    {
        /// <summary>
        /// ItemsInfo holds '^'-separated entries whose first field is an invoice TxnId and whose
        /// last '='-separated field is the amount applied. For example, "145=20^146=5" gives two
        /// lines, linked to invoices 145 and 146. An entry with no '=' uses the same text for both
        /// fields.
        /// </summary>
        static JObject Build(NameValueCollection data)
        {
            var o = QBService.Header(data, "CustomerRef", "CustomerRefID");
            // The header's DocNumber is sent as PaymentRefNum instead.
            if (o["DocNumber"] != null) { o["PaymentRefNum"] = o["DocNumber"]; o.Remove("DocNumber"); }
            var lines = new JArray();
            foreach (var l in (data["ItemsInfo"] ?? "").Split(new[] { '^' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var p = l.Split('=');
                lines.Add(new JObject { ["Amount"] = QBService.Num(p.Last()), ["LinkedTxn"] = new JArray(new JObject { ["TxnId"] = p[0], ["TxnType"] = "Invoice" }) });
            }
            // With no entries, the payment is saved without a Line array.
            if (lines.Count > 0) o["Line"] = lines;
            return o;
        }

        public static string Create_Payment(NameValueCollection data, ref string txnId, ref string syncToken, QBCredentialViewModel c) =>
            QBService.Done(() => QBService.Save("Payment", Build(data), c), ref txnId, ref syncToken);

        public static List<Payment> Get_Payment(Payment filter, QBCredentialViewModel c) =>
            QBService.Query<Payment>(filter?.MetaData?.LastUpdatedTime is DateTime d ? "MetaData.LastUpdatedTime > " + QBService.Time(d) : null, c);

        public static List<Payment> QueryPayment(string id, QBCredentialViewModel c) => QBService.Query<Payment>("Id = " + QBService.Quote(id), c);

        public static string UpdatePayment_Customer(NameValueCollection data, ref string txnId, ref string syncToken, QBCredentialViewModel c) =>
            QBService.Done(() => QBService.Save("Payment", Build(data), c), ref txnId, ref syncToken);
    }

    public static class QBJournalEntry
    {
        // "PostingType=AccountId=Department=Amount" lines joined by '^'.
        static JObject Build(NameValueCollection data)
        {
            // Each entry gives the posting type from its first field, the account from its second,
            // the line description from its third and the amount from its fourth. For example,
            // "Debit=35=Rent=100" posts a debit to account 35 described "Rent". Missing fields
            // give an empty description and null inputs to Num and Ref.
            var o = QBService.Header(data, "none", "none");
            var lines = new JArray();
            foreach (var l in (data["ItemsInfo"] ?? "").Split(new[] { '^' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var p = l.Split('=');
                lines.Add(new JObject
                {
                    ["DetailType"] = "JournalEntryLineDetail",
                    ["Amount"] = QBService.Num(p.ElementAtOrDefault(3)),
                    ["Description"] = p.ElementAtOrDefault(2) ?? "",
                    ["JournalEntryLineDetail"] = new JObject { ["PostingType"] = p[0], ["AccountRef"] = QBService.Ref(p.ElementAtOrDefault(1)) }
                });
            }
            o["Line"] = lines;
            return o;
        }

        public static string Create_Payment(NameValueCollection data, ref string txnId, ref string syncToken, QBCredentialViewModel c) =>
            QBService.Done(() => QBService.Save("JournalEntry", Build(data), c), ref txnId, ref syncToken);

        public static string Modify_Payment(NameValueCollection data, ref string txnId, ref string syncToken, QBCredentialViewModel c) =>
            QBService.Done(() => QBService.Save("JournalEntry", Build(data), c), ref txnId, ref syncToken);

        /// <summary>
        /// The entries are wrapped as JSON under QueryResponse.JournalEntry and turned into XML
        /// with the root IntuitResponse. That is the path Query_Range selects and the XML that
        /// Query_Only returns.
        /// </summary>
        static XmlDocument Xml(IEnumerable<JObject> entries) =>
            JsonConvert.DeserializeXmlNode(new JObject { ["QueryResponse"] = new JObject { ["JournalEntry"] = new JArray(entries) } }.ToString(), "IntuitResponse");

        /// <summary>
        /// Journal entries dated on or after the given day, keyed by DocNumber. Entries without one
        /// are skipped, and when two share a number the later one in the result wins.
        /// </summary>
        public static Dictionary<string, XmlNode> Query_Range(QBCredentialViewModel c, DateTime since, string contentType)
        {
            var doc = Xml(QBService.Query("JournalEntry", "TxnDate >= " + QBService.Quote(since.ToString("yyyy-MM-dd")), c));
            var map = new Dictionary<string, XmlNode>();
            foreach (XmlNode n in doc.SelectNodes("/IntuitResponse/QueryResponse/JournalEntry"))
                if (n["DocNumber"] != null) map[n["DocNumber"].InnerText] = n;
            return map;
        }

        public static string Query_Only(dynamic syncItem, object order, ref string syncToken, QBCredentialViewModel c)
        {
            try
            {
                var found = QBService.Query("JournalEntry", "Id = " + QBService.Quote((string)syncItem.TxnID), c);
                // When no entry is found, syncToken keeps the value passed in. The result is "OK_"
                // followed by the XML, or the exception message.
                syncToken = found.FirstOrDefault()?["SyncToken"]?.ToString() ?? syncToken;
                return "OK_" + Xml(found).OuterXml;
            }
            catch (Exception ex) { return ex.Message; }
        }
    }

    // Bills and vendor credits: same shape, item-based expense lines.
    internal static class QBPurchase
    {
        /// <summary>
        /// Bills and vendor credits are built the same way: the vendor reference comes from
        /// VendorRefID, and ItemsInfo becomes item-based expense lines.
        /// </summary>
        public static string Create(string entity, NameValueCollection data, ref string txnId, ref string syncToken, QBCredentialViewModel c) =>
            QBService.Done(() =>
            {
                var o = QBService.Header(data, "VendorRef", "VendorRefID");
                o["Line"] = QBService.ItemLines(data["ItemsInfo"], "ItemBasedExpenseLineDetail", true);
                return QBService.Save(entity, o, c);
            }, ref txnId, ref syncToken);

        public static string Query(string entity, string txnId, ref string id, ref string syncToken, ref string vendorId, ref string lineId, QBCredentialViewModel c)
        {
            try
            {
                // Reads one record by txnId. lineId is empty when the record has no lines, and
                // vendorId is null when it has no vendor reference.
                var o = QBService.Read(entity, txnId, c);
                id = o["Id"]?.ToString();
                syncToken = o["SyncToken"]?.ToString();
                vendorId = o.SelectToken("VendorRef.value")?.ToString();
                lineId = o.SelectToken("Line[0].Id")?.ToString() ?? "";
                return "Done";
            }
            catch (Exception ex) { return ex.Message; }
        }

        public static string Modify(string entity, NameValueCollection data, ref string lineDescription, ref string lineCost, QBCredentialViewModel c)
        {
            try
            {
                // The stored record is read first and the header fields from the data are laid
                // over it, so fields the data leaves out keep their stored values.
                var o = QBService.Read(entity, data["ID"], c);
                foreach (var p in QBService.Header(data, "VendorRef", "VendorRefID").Properties()) o[p.Name] = p.Value;
                // Only the line whose Id equals TxnLineID is changed, and only when a LineCost is
                // given.
                var line = (o["Line"] as JArray)?.OfType<JObject>().FirstOrDefault(l => l["Id"]?.ToString() == data["TxnLineID"]);
                if (line != null && data["LineCost"] != null)
                {
                    line["Amount"] = QBService.Num(data["LineCost"]);
                    // A quantity is looked up under the line's own detail type, such as
                    // "ItemBasedExpenseLineDetail.Qty". When it is not zero, the unit price is
                    // recomputed, for example LineCost 30 over Qty 4 gives 7.5, rounded to four
                    // places.
                    if (line.SelectToken(line["DetailType"] + ".Qty") is JToken q && q.Value<decimal>() != 0)
                        line[line["DetailType"].ToString()]["UnitPrice"] = Math.Round(QBService.Num(data["LineCost"]) / q.Value<decimal>(), 4);
                }
                var saved = QBService.Save(entity, o, c);
                var first = saved.SelectToken("Line[0]");
                // Reports the first saved line's description and amount; if that line has no
                // description, the record's Id is given instead.
                lineDescription = first?["Description"]?.ToString() ?? saved["Id"]?.ToString();
                lineCost = first?["Amount"]?.ToString();
                return "Done";
            }
            catch (Exception ex) { return ex.Message; }
        }
    }

    /// <summary>
    /// Bill calls, each passing "Bill" to the shared purchase code.
    /// </summary>
    public static class QBBill
    {
        public static string Create_Bill(NameValueCollection data, ref string txnId, ref string syncToken, QBCredentialViewModel c) => QBPurchase.Create("Bill", data, ref txnId, ref syncToken, c);
        public static string Query_Bill(string txnId, ref string id, ref string syncToken, ref string vendorId, ref string lineId, QBCredentialViewModel c) => QBPurchase.Query("Bill", txnId, ref id, ref syncToken, ref vendorId, ref lineId, c);
        public static string Modify_Bill(NameValueCollection data, ref string lineDescription, ref string lineCost, QBCredentialViewModel c) => QBPurchase.Modify("Bill", data, ref lineDescription, ref lineCost, c);
    }

    /// <summary>
    /// Vendor credit calls, each passing "VendorCredit" to the shared purchase code.
    /// </summary>
    public static class QBVendorCredit
    {
        public static string Create_VendorCredit(NameValueCollection data, ref string txnId, ref string syncToken, QBCredentialViewModel c) => QBPurchase.Create("VendorCredit", data, ref txnId, ref syncToken, c);
        public static string Query_VendorCredit(string txnId, ref string id, ref string syncToken, ref string vendorId, ref string lineId, QBCredentialViewModel c) => QBPurchase.Query("VendorCredit", txnId, ref id, ref syncToken, ref vendorId, ref lineId, c);
        public static string Modify_VendorCredit(NameValueCollection data, ref string lineDescription, ref string lineCost, QBCredentialViewModel c) => QBPurchase.Modify("VendorCredit", data, ref lineDescription, ref lineCost, c);
    }
}
