/*
 * Checks basic IdeaBlade persistence against PostgreSQL through two minimal entities defined here.
 * IbOrder and IbLine map to tables the test constructor creates when missing, and an
 * EntityRelation links the order's Id to the line's OrderId. One test saves an order with a line
 * and reads both back through a second manager with the relation spanned. The other test modifies
 * a saved order and rejects the change.
 */
using System.Data;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Xunit;

namespace HeadOffice2_5.Tests
{
    /// <summary>
    /// Each property reads and writes its column through the matching static EntityColumn
    /// descriptor.
    /// </summary>
    public class IbOrder : Entity
    {
        public IbOrder(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        /// <summary>
        /// Id is declared with two extra true flags that the other columns lack; the first test
        /// shows a new entity has a negative Id until the save assigns a positive one.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(IbOrder), "Id", typeof(long), true, true);
        public static readonly EntityColumn NameEntityColumn = new EntityColumn(typeof(IbOrder), "Name", typeof(string));
        public static readonly EntityColumn QtyEntityColumn = new EntityColumn(typeof(IbOrder), "Qty", typeof(int?));
        public long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public string Name { get => GetColumnValue<string>(NameEntityColumn); set => SetColumnValue(NameEntityColumn, value); }
        public int? Qty { get => GetColumnValue<int?>(QtyEntityColumn); set => SetColumnValue(QtyEntityColumn, value); }
        /// <summary>
        /// Joins IbOrder.Id to IbLine.OrderId. IbLine.Order resolves its parent through it, and
        /// AddSpan uses it to load lines along with orders.
        /// </summary>
        public static readonly EntityRelation Order_Line = new EntityRelation("IbOrder_IbLine", IdEntityColumn, IbLine.OrderIdEntityColumn);
    }

    public class IbLine : Entity
    {
        public IbLine(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(IbLine), "Id", typeof(long), true, true);
        public static readonly EntityColumn OrderIdEntityColumn = new EntityColumn(typeof(IbLine), "OrderId", typeof(long));
        public long OrderId { get => GetColumnValue<long>(OrderIdEntityColumn); set => SetColumnValue(OrderIdEntityColumn, value); }
        public IbOrder Order => GetParent<IbOrder>(IbOrder.Order_Line);
    }

    [Collection("db")]
    public class IdeaBladeTests
    {
        public IdeaBladeTests(TestDatabase db)
        {
            // Runs for every test instance; IF NOT EXISTS keeps repeat runs from failing, and
            // bigserial lets the database assign ids on insert.
            db.Execute("CREATE TABLE IF NOT EXISTS \"IbOrder\" (\"Id\" bigserial PRIMARY KEY, \"Name\" text, \"Qty\" integer);" +
                       "CREATE TABLE IF NOT EXISTS \"IbLine\" (\"Id\" bigserial PRIMARY KEY, \"OrderId\" bigint NOT NULL REFERENCES \"IbOrder\");");
        }

        /// <summary>
        /// Creates the order and also adds it, so it is among the manager's pending changes when
        /// SaveChanges runs.
        /// </summary>
        static IbOrder NewOrder(PersistenceManager pm, string name, int? qty)
        {
            var o = pm.CreateEntity<IbOrder>();
            o.Name = name;
            o.Qty = qty;
            pm.AddEntity(o);
            return o;
        }

        static RdbQuery ByName(string name)
        {
            var q = new RdbQuery(typeof(IbOrder));
            q.AddClause(IbOrder.NameEntityColumn, EntityQueryOp.EQ, name);
            return q;
        }

        [Fact]
        public void SavedEntitiesComeBackFromANewManager()
        {
            var pm = new PersistenceManager(true);
            var o = NewOrder(pm, "saved", 7);
            var line = pm.CreateEntity<IbLine>();
            // The line takes the order's negative Id. The foreign key on OrderId rejects an id
            // that matches no order, so the save succeeding shows OrderId now holds the order's
            // real id.
            line.OrderId = o.Id;
            pm.AddEntity(line);
            Assert.True(o.Id < 0);
            Assert.True(pm.SaveChanges().Ok);
            Assert.True(o.Id > 0);

            var q = ByName("saved");
            // The span loads the order's lines in the same query, so the CacheOnly read below
            // finds the line without touching the database.
            q.AddSpan(IbOrder.Order_Line);
            var other = new PersistenceManager(true);
            var back = other.GetEntities<IbOrder>(q).Single();
            Assert.Equal((o.Id, "saved", (int?)7), (back.Id, back.Name, back.Qty));
            // Same instance: the line's parent resolves to the order already cached in that
            // manager.
            Assert.Same(back, other.GetEntities<IbLine>(QueryStrategy.CacheOnly).Single().Order);
        }

        [Fact]
        public void ModifiedThenRejectedEntityHasItsOldValues()
        {
            var pm = new PersistenceManager(true);
            NewOrder(pm, "rejected", 1);
            pm.SaveChanges();
            // Fetched by a new manager so the entity starts out Unchanged; o.PersistenceManager is
            // that manager.
            var o = new PersistenceManager(true).GetEntity<IbOrder>(ByName("rejected"));
            o.Name = "changed";
            o.Qty = null;
            Assert.Equal(DataRowState.Modified, o.RowState);
            o.PersistenceManager.RejectChanges();
            // RejectChanges restores both values, including Qty after it was set to null, and
            // resets the row state.
            Assert.Equal(("rejected", (int?)1, DataRowState.Unchanged), (o.Name, o.Qty, o.RowState));
        }
    }
}
