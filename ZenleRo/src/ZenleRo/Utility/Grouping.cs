/*
 * Observable collection that carries a group Key, for showing items in groups. One constructor
 * takes any key type. The other takes a char key with a LINQ grouping, keeps both in private
 * fields, and sets Key only when the boxed char fits K.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Xamarin.Forms;
using ZenleRo.Models.Tables;

namespace ZenleRo.Utility
{
    /// <summary>
    /// Listemizde gruplama yapabilmemizi sağlayan model sınıfımız.
    /// </summary>
    /// <typeparam name="K"></typeparam>
    /// <typeparam name="T"></typeparam>
    public class Grouping<K, T> : ObservableCollection<T>
    {
        public K Key
        { get; set; }

        public Grouping(K key, IEnumerable<T> items)
        {
            Key = key;
            // Items are added to the inner list directly, so no collection-change event is raised
            // for each one.
            foreach (var item in items)
                this.Items.Add(item);
        }

        char key;
        System.Linq.IGrouping<char, T> grouping;
        public Grouping(char key, IGrouping<char, T> grouping)
        {
            this.key = key;
            this.grouping = grouping;
            // When K is char or object the char becomes Key. For any other K, Key keeps its
            // default value.
            if (((object)key) is K k)
                Key = k;
            foreach (var item in grouping)
                this.Items.Add(item);
        }
    }

}
