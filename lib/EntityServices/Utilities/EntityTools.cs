/*
 * Builds queries for model entities from pairs of a column name and a value, and runs them through
 * the persistence manager; the many Get methods below only name the entity type and the columns.
 * Query does the work and throws on failure. Find wraps it so that any failure is logged at the
 * given level and comes back as an empty list. First takes the first row of Find, or the manager's
 * null entity, so lookups never return null and treat an error like no match. The binding helpers
 * build Windows Forms bindings from a lambda naming a member, and re-read the control when the
 * data source reports a change.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using RT2_5.Models.Unmapped;

namespace EntityServices.Utilities
{
    // Look-ups of single entities and small lists by their columns, and the data bindings of the screens.
    public static partial class EntityTools
    {
        // Rows of T whose named columns equal the values (a list value: the column is in the list); an empty list matches nothing.
        public static EntityList<T> Query<T>(PersistenceManager pm, QueryStrategy strategy, params (string Column, object Value)[] where) where T : Entity
        {
            // The query is built in postfix order: each column adds a clause, and from the second
            // column on an And operator joins the last two terms. With no columns there is no
            // clause, and every row of T comes back.
            var q = new RdbQuery(typeof(T));
            var n = 0;
            foreach (var (name, value) in where)
            {
                // A column is found by reflection as the public static field <Column>EntityColumn
                // on T or a base type, so "CompanyCode" reads CompanyCodeEntityColumn. An unknown
                // name throws, and Find turns that into a logged empty result.
                var col = (EntityColumn)typeof(T).GetField(name + "EntityColumn", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.FlattenHierarchy)?.GetValue(null)
                    ?? throw new ArgumentException(typeof(T).Name + " has no column " + name);
                // A string is an IEnumerable of its characters, so it is excluded here and
                // compared whole with EQ.
                if (value is IEnumerable list && !(value is string))
                {
                    // Duplicates are removed by Equals on the boxed values, so the ids {5, 5, 7}
                    // give an In clause over 5 and 7.
                    var items = list.Cast<object>().Distinct().ToArray();
                    // An empty list can match no row, so an empty result comes back without
                    // reaching the database, even when other columns were given.
                    if (items.Length == 0) return new EntityList<T>();
                    q.AddClause(col, EntityQueryOp.In, items);
                }
                else q.AddClause(col, EntityQueryOp.EQ, value);
                // For three columns A, B and C the order is clause A, clause B, And, clause C,
                // And, which reads as (A and B) and C.
                if (++n > 1) q.AddOperator(EntityBooleanOp.And);
            }
            // The strategy is handed to the manager unchanged; the method adds no caching or
            // ordering of its own.
            return pm.GetEntities<T>(q, strategy);
        }

        // The same, with a failure logged and read as no rows.
        public static EntityList<T> Find<T>(PersistenceManager pm, QueryStrategy strategy, ILoggingService log, string level, params (string Column, object Value)[] where) where T : Entity
        {
            // Every exception is caught, whether from an unknown column name or from the database,
            // so callers cannot tell an error from no rows.
            try
            {
                return Query<T>(pm, strategy, where);
            }
            catch (Exception ex)
            {
                // With no logger the failure is dropped silently; the level goes to the logger as
                // given, possibly null.
                log?.LogException(ex, level);
                return new EntityList<T>();
            }
        }

        /// <summary>
        /// Returns the manager's null entity for T when nothing matches or the search failed, so
        /// callers test for the null entity rather than for null. When several rows match, the
        /// first is whichever the query returned first.
        /// </summary>
        public static T First<T>(PersistenceManager pm, QueryStrategy strategy, ILoggingService log, string level, params (string Column, object Value)[] where) where T : Entity =>
            Find<T>(pm, strategy, log, level, where).FirstOrDefault() ?? pm.GetNullEntity<T>();

        /// <summary>
        /// The lambda names the bound property by its path, so c =&gt; c.Address.City binds
        /// "Address.City". Formatting is on, and the source is written on each property change of
        /// the control.
        /// </summary>
        public static Binding NewDataBinding<T, TProperty>(string propertyName, T dataSource, Expression<Func<T, TProperty>> member) =>
            Refreshed(new Binding(propertyName, dataSource, GetMemberName(member), true, DataSourceUpdateMode.OnPropertyChanged), dataSource);

        // The same member named on a data source of another type (a view model of the entity T).
        public static Binding NewDataBinding<T, TProperty>(string propertyName, object dataSource, Expression<Func<T, TProperty>> member) =>
            Refreshed(new Binding(propertyName, dataSource, GetMemberName(member), true, DataSourceUpdateMode.OnPropertyChanged), dataSource);

        // Mono's Windows Forms binding does not listen to INotifyPropertyChanged on a plain object (.NET's does), so a
        // value the view model changes is read into the control here.
        static Binding Refreshed(Binding binding, object dataSource)
        {
            // Only a source that raises PropertyChanged gets a handler. The handler keeps the
            // binding for as long as the source lives and is never removed here.
            if (dataSource is System.ComponentModel.INotifyPropertyChanged source)
                source.PropertyChanged += (s, e) =>
                {
                    // An empty property name means every property changed. Otherwise the event is
                    // matched against the first part of the bound path, so a binding to
                    // "Customer.Name" reads again when Customer changes. IsBinding skips the read
                    // while the binding is not active on a control.
                    if (binding.IsBinding && (string.IsNullOrEmpty(e.PropertyName) || e.PropertyName == binding.BindingMemberInfo.BindingMember.Split('.')[0]))
                        binding.ReadValue();
                };
            return binding;
        }

        public static string GetMemberName<T, TProperty>(Expression<Func<T, TProperty>> member)
        {
            // A Convert node wraps the member when the value is boxed or converted, as in x =>
            // (object)x.Id, so it is stripped first.
            var body = member.Body is UnaryExpression u ? u.Operand : member.Body;
            var names = new List<string>();
            // The chain is walked from the outermost member inward, and each name is put at the
            // front. For x => x.Customer.Address.City it visits City, Address, then Customer and
            // yields "Customer.Address.City". A body that is not a member access gives an empty
            // string.
            for (var m = body as MemberExpression; m != null; m = m.Expression as MemberExpression) names.Insert(0, m.Member.Name);
            return string.Join(".", names);
        }

        public static Type CreateType(Type valueType, string typeName, ILoggingService log = null, string level = null) =>
            IdeaBlade.Persistence.DynamicEntityTypeBuilder.CreateType(typeName, "default");

        public static CompanyInfo GetCompanyByCompanyCode(PersistenceManager pm, long companyCode, QueryStrategy strategy, ILoggingService log, string level) =>
            First<CompanyInfo>(pm, strategy, log, level, ("CompanyCode", companyCode));

        public static EntityList<InvGroup> GetInvGroups(PersistenceManager pm, QueryStrategy strategy, long companyCode, ILoggingService log, ExCoreInfo info) =>
            Find<InvGroup>(pm, strategy, log, info?.LoggingLevel, ("CompanyCode", companyCode));

        /// <summary>
        /// Without core info the company code falls back to 0, so the query asks for the groups of
        /// company 0.
        /// </summary>
        public static EntityList<InvGroup> GetAllInvGroups(PersistenceManager pm, ExCoreInfo info, QueryStrategy strategy, ILoggingService log) =>
            Find<InvGroup>(pm, strategy, log, info?.LoggingLevel, ("CompanyCode", info?.CompanyCode ?? 0));

        public static InvGroup GetInvGroupById(PersistenceManager pm, long id, QueryStrategy strategy, ILoggingService log = null, string level = null) =>
            First<InvGroup>(pm, strategy, log, level, ("Id", id));

        /// <summary>
        /// The name, group and company are joined with And, so a workstation is found only within
        /// the given group and company.
        /// </summary>
        public static Workstation GetWorkstationByWorkstationName(PersistenceManager pm, string name, long invGroupId, long companyCode, QueryStrategy strategy, ILoggingService log, ExCoreInfo info) =>
            First<Workstation>(pm, strategy, log, info?.LoggingLevel, ("WorkstationName", name), ("InvGroupId", invGroupId), ("CompanyCode", companyCode));

        public static Workstation GetWorkstationByWorkstationId(PersistenceManager pm, long id, QueryStrategy strategy, ILoggingService log, string level) =>
            First<Workstation>(pm, strategy, log, level, ("WorkstationId", id));

        /// <summary>
        /// No logger is given, so a failing query returns an empty permission list with nothing
        /// logged.
        /// </summary>
        public static EntityList<viewEmployeePermissions> GetEmployeePerms(PersistenceManager pm, QueryStrategy strategy, long employeeId) =>
            Find<viewEmployeePermissions>(pm, strategy, null, null, ("EmployeeId", employeeId));

        /// <summary>
        /// No column is given, so every return type row is read.
        /// </summary>
        public static EntityList<ReturnType> GetReturnTypes(PersistenceManager pm, QueryStrategy strategy, ILoggingService log, ExCoreInfo info) =>
            Find<ReturnType>(pm, strategy, log, info?.LoggingLevel);

        public static Employee GetEmployeeById(PersistenceManager pm, long id, QueryStrategy strategy, ILoggingService log, string level) =>
            First<Employee>(pm, strategy, log, level, ("Id", id));

        public static Product GetProductById(PersistenceManager pm, QueryStrategy strategy, long id, ILoggingService log = null, string level = null) =>
            First<Product>(pm, strategy, log, level, ("Id", id));

        /// <summary>
        /// All ids go into one In clause after duplicates are removed. An empty list returns no
        /// products without a query.
        /// </summary>
        public static EntityList<Product> GetProductsByIds(PersistenceManager pm, IEnumerable<long> ids, QueryStrategy strategy, ILoggingService log, string level) =>
            Find<Product>(pm, strategy, log, level, ("Id", ids));

        public static Product GetProductBySkuExtended(PersistenceManager pm, QueryStrategy strategy, string skuExtended, ILoggingService log, string level) =>
            First<Product>(pm, strategy, log, level, ("SkuExtended", skuExtended));

        /// <summary>
        /// Matches the extended SKU only within the company, unlike the overload above, which
        /// searches every company.
        /// </summary>
        public static Product GetProductBySkuExtended(PersistenceManager pm, QueryStrategy strategy, long companyCode, string skuExtended, ILoggingService log = null, string level = null) =>
            First<Product>(pm, strategy, log, level, ("CompanyCode", companyCode), ("SkuExtended", skuExtended));

        public static EntityList<Product> GetProductsBySku(PersistenceManager pm, QueryStrategy strategy, long companyCode, string sku, ILoggingService log, string level) =>
            Find<Product>(pm, strategy, log, level, ("CompanyCode", companyCode), ("Sku", sku));

        public static EntityList<Product> GetProductsByDescription(PersistenceManager pm, string description, QueryStrategy strategy, ILoggingService log, string level) =>
            Find<Product>(pm, strategy, log, level, ("Description", description));

        public static viewProductCatalog GetViewProductById(PersistenceManager pm, QueryStrategy strategy, long id, ILoggingService log, string level) =>
            First<viewProductCatalog>(pm, strategy, log, level, ("Id", id));

        public static EntityList<viewProductCatalog> GetViewProductsByIds(PersistenceManager pm, IEnumerable<long> ids, QueryStrategy strategy) =>
            Find<viewProductCatalog>(pm, strategy, null, null, ("Id", ids));

        public static EntityList<viewProductCatalog> GetViewProductCatalogBySku(PersistenceManager pm, QueryStrategy strategy, string sku, ILoggingService log, ExCoreInfo info) =>
            Find<viewProductCatalog>(pm, strategy, log, info?.LoggingLevel, ("Sku", sku));

        public static ProductVendor GetProductVendorById(PersistenceManager pm, QueryStrategy strategy, long id, ILoggingService log, string level) =>
            First<ProductVendor>(pm, strategy, log, level, ("Id", id));

        public static ProductVendor GetProductVendorByProductIdAndVendorId(PersistenceManager pm, QueryStrategy strategy, long productId, long vendorId, ILoggingService log, string level) =>
            First<ProductVendor>(pm, strategy, log, level, ("ProductId", productId), ("VendorId", vendorId));

        public static EntityList<ProductVendor> GetProductVendorsByProductId(PersistenceManager pm, QueryStrategy strategy, long productId, ILoggingService log, string level) =>
            Find<ProductVendor>(pm, strategy, log, level, ("ProductId", productId));

        public static EntityList<viewProductVendorSimple> GetProductVendorsByVendorId(PersistenceManager pm, long vendorId, QueryStrategy strategy, ILoggingService log, ExCoreInfo info) =>
            Find<viewProductVendorSimple>(pm, strategy, log, info?.LoggingLevel, ("VendorId", vendorId));

        /// <summary>
        /// A product with no primary vendor link simply has no row in the result, so the count can
        /// be lower than the number of ids given.
        /// </summary>
        public static EntityList<ProductVendor> GetPrimaryProductVendorsByProductIds(PersistenceManager pm, QueryStrategy strategy, IEnumerable<long> productIds, ILoggingService log, string level) =>
            Find<ProductVendor>(pm, strategy, log, level, ("ProductId", productIds), ("IsPrimaryVendor", true));

        public static Vendor GetPrimaryVendorByProductId(PersistenceManager pm, QueryStrategy strategy, long productId, ILoggingService log, string level)
        {
            // This takes two queries: first the product's primary link, then the vendor that link
            // names. If several links are primary, the first returned wins. A missing link gives
            // the null Vendor without a second query.
            var pv = Find<ProductVendor>(pm, strategy, log, level, ("ProductId", productId), ("IsPrimaryVendor", true)).FirstOrDefault();
            return pv == null ? pm.GetNullEntity<Vendor>() : First<Vendor>(pm, strategy, log, level, ("Id", pv.VendorId));
        }

        public static Vendor GetVendorById(PersistenceManager pm, QueryStrategy strategy, long id, ILoggingService log, string level) =>
            First<Vendor>(pm, strategy, log, level, ("Id", id));

        public static EntityList<Vendor> GetVendorsByNames(PersistenceManager pm, QueryStrategy strategy, IEnumerable<string> names, ILoggingService log, string level) =>
            Find<Vendor>(pm, strategy, log, level, ("Name", names));

        /// <summary>
        /// With no logger, a failing read gives the null entity silently.
        /// </summary>
        public static InvStoreQty GetInvStoreQty(PersistenceManager pm, QueryStrategy strategy, long productId, long invGroupId) =>
            First<InvStoreQty>(pm, strategy, null, null, ("ProductId", productId), ("InvGroupId", invGroupId));

        public static EntityList<InvStoreQty> GetAllInvStoreQtyByProductId(PersistenceManager pm, QueryStrategy strategy, long productId, ILoggingService log, string level) =>
            Find<InvStoreQty>(pm, strategy, log, level, ("ProductId", productId));

        public static EntityList<InvStoreQty> GetInvStoreQtyByProductIds(PersistenceManager pm, QueryStrategy strategy, IEnumerable<long> productIds, long invGroupId, ILoggingService log, string level) =>
            Find<InvStoreQty>(pm, strategy, log, level, ("ProductId", productIds), ("InvGroupId", invGroupId));

        /// <summary>
        /// There is no group condition, so each product's row in every group comes back.
        /// </summary>
        public static EntityList<InvStoreQty> GetCompanyQuantitiesByProductIdList(PersistenceManager pm, QueryStrategy strategy, IEnumerable<long> productIds, ILoggingService log, ExCoreInfo info) =>
            Find<InvStoreQty>(pm, strategy, log, info?.LoggingLevel, ("ProductId", productIds));

        public static viewInvStoreQty GetViewInvStoreQty(PersistenceManager pm, QueryStrategy strategy, long productId, long invGroupId) =>
            First<viewInvStoreQty>(pm, strategy, null, null, ("ProductId", productId), ("InvGroupId", invGroupId));

        public static EntityList<viewInvStoreQty> GetViewInvStoreQtyByProductIds(PersistenceManager pm, QueryStrategy strategy, IEnumerable<long> productIds, long invGroupId, ILoggingService log, string level) =>
            Find<viewInvStoreQty>(pm, strategy, log, level, ("ProductId", productIds), ("InvGroupId", invGroupId));

        public static Category GetCategoryById(PersistenceManager pm, long id, QueryStrategy strategy, ILoggingService log, string level) =>
            First<Category>(pm, strategy, log, level, ("Id", id));

        public static EntityList<Category> GetCategoriesByDept(PersistenceManager pm, QueryStrategy strategy, long departmentCode, ILoggingService log, ExCoreInfo info) =>
            Find<Category>(pm, strategy, log, info?.LoggingLevel, ("DepartmentCode", departmentCode));

        public static Department GetDepartmentById(PersistenceManager pm, long id, QueryStrategy strategy, ILoggingService log, string level) =>
            First<Department>(pm, strategy, log, level, ("Id", id));

        public static Department GetDepartmentByDescription(PersistenceManager pm, string description, QueryStrategy strategy, ILoggingService log, ExCoreInfo info) =>
            First<Department>(pm, strategy, log, info?.LoggingLevel, ("Description", description));

        public static SubCategory GetSubCategoryById(PersistenceManager pm, long id, QueryStrategy strategy, ILoggingService log, string level) =>
            First<SubCategory>(pm, strategy, log, level, ("Id", id));

        /// <summary>
        /// A null list is read as empty, and Query answers that with no rows without reaching the
        /// database.
        /// </summary>
        public static EntityList<SubCategory> GetSubCategoriesByCategoryCodes(PersistenceManager pm, IEnumerable<long> categoryCodes, QueryStrategy strategy, ILoggingService log, string level) =>
            Find<SubCategory>(pm, strategy, log, level, ("CategoryCode", categoryCodes ?? new List<long>()));

        public static ProductStatus GetProductStatusById(PersistenceManager pm, long id, QueryStrategy strategy, ILoggingService log, string level) =>
            First<ProductStatus>(pm, strategy, log, level, ("Id", id));

        public static EntityList<ProductStatus> GetProductStatuses(PersistenceManager pm, long companyCode, QueryStrategy strategy, ILoggingService log, ExCoreInfo info) =>
            Find<ProductStatus>(pm, strategy, log, info?.LoggingLevel, ("CompanyCode", companyCode));

        /// <summary>
        /// The customer code is matched against the Id column.
        /// </summary>
        public static Customer GetCustomerByCustomerCode(PersistenceManager pm, long customerCode, ILoggingService log, QueryStrategy strategy, string level) =>
            First<Customer>(pm, strategy, log, level, ("Id", customerCode));

        public static Customer GetCustomerByCustomerId(PersistenceManager pm, string customerId, ILoggingService log, QueryStrategy strategy, string level) =>
            First<Customer>(pm, strategy, log, level, ("CustomerId", customerId));

        public static Transaction GetTransactionById(PersistenceManager pm, QueryStrategy strategy, long id, ILoggingService log, ExCoreInfo info) =>
            First<Transaction>(pm, strategy, log, info?.LoggingLevel, ("Id", id));

        public static TenderType GetTenderType(PersistenceManager pm, QueryStrategy strategy, string name) =>
            First<TenderType>(pm, strategy, null, null, ("TenderType", name));

        public static WebStoreProvider GetWebProvider(PersistenceManager pm, QueryStrategy strategy, string name, ILoggingService log, string level) =>
            First<WebStoreProvider>(pm, strategy, log, level, ("Name", name));

        public static SpeedMenu GetSpeedMenuById(PersistenceManager pm, QueryStrategy strategy, long id) =>
            First<SpeedMenu>(pm, strategy, null, null, ("Id", id));

        public static SpeedMenuPage GetSpeedMenuPageById(PersistenceManager pm, QueryStrategy strategy, long id) =>
            First<SpeedMenuPage>(pm, strategy, null, null, ("Id", id));

        public static SpeedMenuPageItem GetSpeedMenuPageItemById(PersistenceManager pm, QueryStrategy strategy, long id) =>
            First<SpeedMenuPageItem>(pm, strategy, null, null, ("Id", id));

        public static EntityList<SpeedMenuPageItem> GetSpeedMenuPageItemByIds(PersistenceManager pm, QueryStrategy strategy, IEnumerable<long> ids) =>
            Find<SpeedMenuPageItem>(pm, strategy, null, null, ("Id", ids));

        // Every speed menu of the company, a row per page item (a page or a menu without items has one row of its own).
        public static EntityList<viewSpeedMenuPageItemFullDetail> GetViewSpeedMenuPageItemFullDetailsBySpeedMenusByCompany(PersistenceManager pm, QueryStrategy strategy, ILoggingService log, ExCoreInfo info) =>
            Find<viewSpeedMenuPageItemFullDetail>(pm, strategy, log, info?.LoggingLevel, ("CompanyCode", info?.CompanyCode ?? 0));

        public static ShopifyAdminAccount GetShopifyAdminAccountById(PersistenceManager pm, QueryStrategy strategy, long id, ILoggingService log, ExCoreInfo info) =>
            First<ShopifyAdminAccount>(pm, strategy, log, info?.LoggingLevel, ("Id", id));

        public static EntityList<ShopifyAdminAccount> GetShopifyAdminAccounts(PersistenceManager pm, QueryStrategy strategy, ILoggingService log, ExCoreInfo info) =>
            Find<ShopifyAdminAccount>(pm, strategy, log, info?.LoggingLevel);

        public static EntityList<ShopifyStore> GetShopifyStoresByAdminId(PersistenceManager pm, QueryStrategy strategy, long adminId, ILoggingService log, string level) =>
            Find<ShopifyStore>(pm, strategy, log, level, ("ShopifyAdminAccount", adminId));

        // The local link of a store's variant, by the variant's global id (gid://shopify/ProductVariant/123).
        public static ShopifyVariant GetShopifyVariantByGID(PersistenceManager pm, QueryStrategy strategy, long storeId, string gid) =>
            long.TryParse(gid?.Split('/').LastOrDefault(), out long variantId)
                ? First<ShopifyVariant>(pm, strategy, null, null, ("RTShopifyStoreFKId", storeId), ("ShopifyVariantId", variantId))
                : pm.GetNullEntity<ShopifyVariant>();

        /// <summary>
        /// The store key and the remote product id must both match.
        /// </summary>
        public static ShopifyProduct GetRTShopifyProductByShopifyId(PersistenceManager pm, QueryStrategy strategy, long storeId, long shopifyProductId, ILoggingService log, ExCoreInfo info) =>
            First<ShopifyProduct>(pm, strategy, log, info?.LoggingLevel, ("RTShopifyStoreFKId", storeId), ("ShopifyProductId", shopifyProductId));

        // A store's newest orders, at most pageSize of them.
        public static List<ShopifyOrder> GetShopifyOrdersPaged(PersistenceManager pm, QueryStrategy strategy, int pageSize, ILoggingService log, string level, long storeId) =>
            Find<ShopifyOrder>(pm, strategy, log, level, ("ShopifyStoreId", storeId)).OrderByDescending(o => o.Id).Take(pageSize).ToList();

        /// <summary>
        /// categoryCode is a string here and is compared as given with EQ, while the company and
        /// group are numbers.
        /// </summary>
        public static InvGroupCategoryTaxRule GetInvGroupCategoryTaxRule(PersistenceManager pm, QueryStrategy strategy, long companyCode, long invGroupId, string categoryCode) =>
            First<InvGroupCategoryTaxRule>(pm, strategy, null, null, ("CompanyCode", companyCode), ("InvGroupId", invGroupId), ("CategoryCode", categoryCode));

        public static EntityList<WorkOrderPrintSetting> GetWorkOrderPrintSettings(PersistenceManager pm, QueryStrategy strategy, long companyCode, ILoggingService log, ExCoreInfo info) =>
            Find<WorkOrderPrintSetting>(pm, strategy, log, info?.LoggingLevel, ("CompanyCode", companyCode));

        /// <summary>
        /// Returns the company's first settings row, or the null entity when the company has none.
        /// </summary>
        public static BriroVoSettings GetBriroVoSettings(PersistenceManager pm, long companyCode, QueryStrategy strategy, ILoggingService log, ExCoreInfo info) =>
            First<BriroVoSettings>(pm, strategy, log, info?.LoggingLevel, ("CompanyCode", companyCode));

        /// <summary>
        /// Without includeInactive, only bundles whose Inactive column is false are read. With it,
        /// no column is set and every bundle comes back, inactive or not.
        /// </summary>
        public static EntityList<Bundle> GetBundles(PersistenceManager pm, QueryStrategy strategy, ILoggingService log, ExCoreInfo info, bool includeInactive) =>
            includeInactive ? Find<Bundle>(pm, strategy, log, info?.LoggingLevel) : Find<Bundle>(pm, strategy, log, info?.LoggingLevel, ("Inactive", false));
    }
}
