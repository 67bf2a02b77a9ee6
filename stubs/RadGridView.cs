// Stand-in for the RadGridView grid control: it makes its columns from the items' type.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace Telerik.Windows.Controls
{
    public class RadGridView : FrameworkElement
    {
        private IEnumerable itemsSource;

        /// <summary>
        /// The column names: the item type's public properties, in declaration order.
        /// </summary>
        public List<string> Columns { get; } = new List<string>();

        public IEnumerable ItemsSource
        {
            get { return this.itemsSource; }
            set
            {
                this.itemsSource = value;
                this.Columns.Clear();
                this.Columns.AddRange(value.GetType().GetInterface("IEnumerable`1").GetGenericArguments()[0]
                    .GetProperties().OrderBy(property => property.MetadataToken).Select(property => property.Name));
            }
        }
    }
}
