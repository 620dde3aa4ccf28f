using System.Data;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Xunit;

namespace HeadOffice2_5.Tests
{
    public class IbOrder : Entity
    {
        public IbOrder(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(IbOrder), "Id", typeof(long), true, true);
        public static readonly EntityColumn NameEntityColumn = new EntityColumn(typeof(IbOrder), "Name", typeof(string));
        public static readonly EntityColumn QtyEntityColumn = new EntityColumn(typeof(IbOrder), "Qty", typeof(int?));
        public long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public string Name { get => GetColumnValue<string>(NameEntityColumn); set => SetColumnValue(NameEntityColumn, value); }
        public int? Qty { get => GetColumnValue<int?>(QtyEntityColumn); set => SetColumnValue(QtyEntityColumn, value); }
        public EntityList<IbLine> Lines => GetChildren<IbLine>(Order_Line);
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
            db.Execute("CREATE TABLE IF NOT EXISTS \"IbOrder\" (\"Id\" bigserial PRIMARY KEY, \"Name\" text, \"Qty\" integer);" +
                       "CREATE TABLE IF NOT EXISTS \"IbLine\" (\"Id\" bigserial PRIMARY KEY, \"OrderId\" bigint NOT NULL REFERENCES \"IbOrder\");");
        }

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
        public void SavedEntityComesBackFromANewManager()
        {
            var pm = new PersistenceManager(true);
            var o = NewOrder(pm, "saved", 7);
            Assert.True(o.Id < 0);
            Assert.True(pm.SaveChanges().Ok);
            Assert.True(o.Id > 0);

            var back = new PersistenceManager(true).GetEntities<IbOrder>(ByName("saved")).Single();
            Assert.Equal((o.Id, "saved", (int?)7), (back.Id, back.Name, back.Qty));
        }

        [Fact]
        public void ModifiedThenRejectedEntityHasItsOldValues()
        {
            var pm = new PersistenceManager(true);
            NewOrder(pm, "rejected", 1);
            pm.SaveChanges();
            var o = new PersistenceManager(true).GetEntity<IbOrder>(ByName("rejected"));
            o.Name = "changed";
            o.Qty = null;
            Assert.Equal(DataRowState.Modified, o.RowState);
            o.PersistenceManager.RejectChanges();
            Assert.Equal(("rejected", (int?)1, DataRowState.Unchanged), (o.Name, o.Qty, o.RowState));
        }

        [Fact]
        public void CheckpointRollbackRestoresValuesAndDropsNewRows()
        {
            var pm = new PersistenceManager(true);
            var o = NewOrder(pm, "checkpoint", 2);
            pm.SaveChanges();
            pm.BeginCheckpoint();
            o.Qty = 3;
            var added = NewOrder(pm, "checkpoint", 4);
            pm.RollbackCheckpoint();
            Assert.Equal(((int?)2, DataRowState.Unchanged, DataRowState.Detached), (o.Qty, o.RowState, added.RowState));
            Assert.False(pm.IsCheckpointing);
        }

        [Fact]
        public void NewParentAndChildSaveTogetherAndNavigate()
        {
            var pm = new PersistenceManager(true);
            var o = NewOrder(pm, "parent", 1);
            var line = pm.CreateEntity<IbLine>();
            line.OrderId = o.Id;
            pm.AddEntity(line);
            pm.SaveChanges();
            Assert.Equal(o.Id, line.OrderId);

            var q = new RdbQuery(typeof(IbOrder));
            q.AddSubquery(IbOrder.Order_Line).AddClause(IbLine.OrderIdEntityColumn, EntityQueryOp.In, new[] { o.Id });
            q.AddSpan(IbOrder.Order_Line);
            var other = new PersistenceManager(true);
            var back = other.GetEntities<IbOrder>(q).Single();
            Assert.Equal(o.Id, other.GetEntities<IbLine>(QueryStrategy.CacheOnly).Single().Order.Id);
            Assert.True(back.Lines.Single().Order == back);
            Assert.True(other.GetEntity<IbOrder>(ByName("none")).IsNullEntity);
        }

        [Fact]
        public void OrAndNotClausesMatchTheSameRowsOnTheDatabaseAndInTheCache()
        {
            var pm = new PersistenceManager(true);
            NewOrder(pm, "or-a", 10);
            NewOrder(pm, "or-b", 20);
            NewOrder(pm, "or-c", null);
            pm.SaveChanges();
            var q = new RdbQuery(typeof(IbOrder));
            q.AddClause(IbOrder.NameEntityColumn, EntityQueryOp.StartsWith, "or-");
            q.AddClause(IbOrder.QtyEntityColumn, EntityQueryOp.Between, 5, 15);
            q.AddClause(IbOrder.QtyEntityColumn, EntityQueryOp.EQ, null);
            q.AddOperator(EntityBooleanOp.Or);
            q.AddOrderBy(IbOrder.NameEntityColumn, System.ComponentModel.ListSortDirection.Descending);
            var fresh = new PersistenceManager(true);
            var fromDb = fresh.GetEntities<IbOrder>(q, QueryStrategy.DataSourceOnly).Select(o => o.Name);
            var fromCache = fresh.GetEntities<IbOrder>(q, QueryStrategy.CacheOnly).Select(o => o.Name);
            Assert.Equal(new[] { "or-c", "or-a" }, fromDb);
            Assert.Equal(fromDb, fromCache);
        }
    }
}
