/*
 * Syncs stored rows to a wanted set by key: keys only in current are marked deleted, keys only in
 * new are added, and shared keys stay untouched.
 */
using Microsoft.EntityFrameworkCore;

namespace GALNOTO.Logic.DAL.Extensions
{
    public static class DbContextExtensions
    {
        public static void TryUpdateManyToMany<T, TKey>(this DbContext db, IEnumerable<T> currentItems, IEnumerable<T> newItems, Func<T, TKey> getKey)
        where T : class
    {
        db.Set<T>().RemoveRange(currentItems.Except(newItems, getKey));
        db.Set<T>().AddRange(newItems.Except(currentItems, getKey));
    }
        public static IEnumerable<T> Except<T, TKey>(this IEnumerable<T> items, IEnumerable<T> other, Func<T, TKey> getKeyFunc)
        {
            // A left join on keys; an item survives only when it has no match, so keys {1,2}
            // against {2,3} yield {1}.
            return from item in items
                   join otherItem in other on getKeyFunc(item) equals getKeyFunc(otherItem) into tempItems
                   from temp in tempItems.DefaultIfEmpty()
                   where ReferenceEquals(temp, null) || temp.Equals(default(T))
                   select item;
        }
    }
}
