// Stand-in for Z.EntityFramework.Extensions (commercial bulk operations for EF6, not served here).
// Only the members the program calls; each does its work through plain EF6 change tracking and
// SaveChanges, inside whatever transaction the context already has open.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace Z.EntityFramework.Extensions
{
    /// <summary>Options of one bulk operation.</summary>
    public class BulkOperation<T> where T : class
    {
        /// <summary>Rows per SaveChanges; 0 = all at once.</summary>
        public int BatchSize { get; set; }

        /// <summary>The columns to write (new { c.Col1, c.Col2 }); null = every column.</summary>
        public Expression<Func<T, object>> ColumnInputExpression { get; set; }
    }

    public static class DbContextExtensions
    {
        public static void BulkInsert<T>(this DbContext context, IEnumerable<T> entities, Action<BulkOperation<T>> options = null) where T : class
        {
            Run(context, entities, options, (ctx, e, op) => ctx.Set<T>().Add(e));
        }

        public static void BulkUpdate<T>(this DbContext context, IEnumerable<T> entities, Action<BulkOperation<T>> options = null) where T : class
        {
            Run(context, entities, options, (ctx, e, op) =>
            {
                DbEntityEntry<T> entry = Attach(ctx, e);
                string[] columns = Columns(op.ColumnInputExpression);
                if (columns == null)
                {
                    entry.State = EntityState.Modified;
                }
                else
                {
                    foreach (string c in columns)
                        entry.Property(c).IsModified = true;
                }
            });
        }

        public static void BulkDelete<T>(this DbContext context, IEnumerable<T> entities, Action<BulkOperation<T>> options = null) where T : class
        {
            Run(context, entities, options, (ctx, e, op) => ctx.Set<T>().Remove(Attach(ctx, e).Entity));
        }

        public static void BulkInsert<T>(this DbSet<T> set, IEnumerable<T> entities, Action<BulkOperation<T>> options = null) where T : class
        {
            ContextOf(set).BulkInsert(entities, options);
        }

        public static void BulkUpdate<T>(this DbSet<T> set, IEnumerable<T> entities, Action<BulkOperation<T>> options = null) where T : class
        {
            ContextOf(set).BulkUpdate(entities, options);
        }

        public static void BulkDelete<T>(this DbSet<T> set, IEnumerable<T> entities, Action<BulkOperation<T>> options = null) where T : class
        {
            ContextOf(set).BulkDelete(entities, options);
        }

        public static void SingleInsert<T>(this DbContext context, T entity, Action<BulkOperation<T>> options = null) where T : class
        {
            context.BulkInsert(new[] { entity }, options);
        }

        public static void SingleUpdate<T>(this DbContext context, T entity, Action<BulkOperation<T>> options = null) where T : class
        {
            context.BulkUpdate(new[] { entity }, options);
        }

        public static void SingleDelete<T>(this DbContext context, T entity, Action<BulkOperation<T>> options = null) where T : class
        {
            context.BulkDelete(new[] { entity }, options);
        }

        public static void SingleInsert<T>(this DbSet<T> set, T entity, Action<BulkOperation<T>> options = null) where T : class
        {
            ContextOf(set).BulkInsert(new[] { entity }, options);
        }

        public static int BulkSaveChanges(this DbContext context)
        {
            return context.SaveChanges();
        }

        /// <summary>
        /// Sets the members that the factory assigns (x => new T { Col = value }) on every row of the
        /// query and saves them.
        /// </summary>
        public static int UpdateFromQuery<T>(this IQueryable<T> query, Expression<Func<T, T>> updateFactory) where T : class
        {
            DbContext context = ContextOf(query);
            var init = (MemberInitExpression)updateFactory.Body;
            // In this stub the rows are loaded and saved one by one through change tracking, so
            // validation and concurrency checks apply. The library instead runs one UPDATE in the
            // database without loading the rows.
            List<T> rows = query.ToList();
            foreach (T row in rows)
            {
                foreach (MemberAssignment a in init.Bindings.OfType<MemberAssignment>())
                {
                    object value = Expression.Lambda(a.Expression, updateFactory.Parameters).Compile().DynamicInvoke(row);
                    ((PropertyInfo)a.Member).SetValue(row, value);
                }
            }
            context.SaveChanges();
            return rows.Count;
        }

        private static void Run<T>(DbContext context, IEnumerable<T> entities, Action<BulkOperation<T>> options, Action<DbContext, T, BulkOperation<T>> action) where T : class
        {
            var op = new BulkOperation<T>();
            if (options != null)
                options(op);

            List<T> list = entities.ToList();
            bool validate = context.Configuration.ValidateOnSaveEnabled;
            context.Configuration.ValidateOnSaveEnabled = false;
            try
            {
                int batch = op.BatchSize > 0 ? op.BatchSize : Math.Max(list.Count, 1);
                for (int i = 0; i < list.Count; i += batch)
                {
                    foreach (T e in list.Skip(i).Take(batch))
                        action(context, e, op);
                    context.SaveChanges();
                }
            }
            finally
            {
                context.Configuration.ValidateOnSaveEnabled = validate;
            }
        }

        /// <summary>The entry of the entity; a detached one is attached, or the tracked row with its key taken.</summary>
        private static DbEntityEntry<T> Attach<T>(DbContext context, T entity) where T : class
        {
            DbEntityEntry<T> entry = context.Entry(entity);
            if (entry.State != EntityState.Detached)
                return entry;

            var objectContext = ((IObjectContextAdapter)context).ObjectContext;
            var set = objectContext.CreateObjectSet<T>();
            var key = objectContext.CreateEntityKey(set.EntitySet.Name, entity);
            System.Data.Entity.Core.Objects.ObjectStateEntry tracked;
            if (objectContext.ObjectStateManager.TryGetObjectStateEntry(key, out tracked) && tracked.Entity != null)
            {
                var trackedEntry = context.Entry((T)tracked.Entity);
                trackedEntry.CurrentValues.SetValues(entity);
                return trackedEntry;
            }

            context.Set<T>().Attach(entity);
            return context.Entry(entity);
        }

        private static string[] Columns<T>(Expression<Func<T, object>> expression)
        {
            if (expression == null)
                return null;
            Expression body = expression.Body;
            if (body is UnaryExpression)
                body = ((UnaryExpression)body).Operand;
            if (body is NewExpression)
                return ((NewExpression)body).Arguments.OfType<MemberExpression>().Select(m => m.Member.Name).ToArray();
            if (body is MemberExpression)
                return new[] { ((MemberExpression)body).Member.Name };
            return null;
        }

        /// <summary>The DbContext behind a DbSet or a query built on one (EF6 keeps it internal).</summary>
        private static DbContext ContextOf(IQueryable query)
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            object provider = query.Provider;
            FieldInfo field = provider.GetType().GetField("_internalContext", flags);
            object internalContext = field == null ? null : field.GetValue(provider);
            if (internalContext == null)
                throw new NotSupportedException("The query does not come from an EF6 DbContext.");
            return (DbContext)internalContext.GetType().GetProperty("Owner", flags).GetValue(internalContext, null);
        }
    }
}
