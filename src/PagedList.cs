using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace myTradesHistory
{
    /// <summary>
    /// Номер страницы и число страниц постраничного списка любого типа
    /// </summary>
    public interface IPagedList
    {
        int CurrentPageNumber { get; set; }
        int TotalPages { get; }
    }

    /// <summary>
    /// Постраничный список для BindingSource. Сам список содержит только текущую страницу,
    /// BaseList - все записи. При смене страницы список перезаполняется и сообщает об этом
    /// своему BindingSource (ListChanged с Reset), поэтому кнопкам страниц достаточно задать
    /// CurrentPageNumber.
    /// </summary>
    public class PagedList<T> : BindingList<T>, IPagedList
    {
        private readonly int pageSize;
        private int currentPageNumber;

        /// <summary>
        /// Все записи
        /// </summary>
        public List<T> BaseList { get; }

        /// <summary>
        /// Количество страниц, не меньше одной (пустой список - одна пустая страница)
        /// </summary>
        public int TotalPages
        {
            get { return Math.Max(1, (int)Math.Ceiling(BaseList.Count / (double)pageSize)); }
        }

        /// <summary>
        /// Номер текущей страницы, начиная с 1. Значение вне 1..TotalPages приводится к границе:
        /// сохраненный номер может оказаться больше числа страниц нового, более короткого списка.
        /// </summary>
        public int CurrentPageNumber
        {
            get { return currentPageNumber; }
            set
            {
                currentPageNumber = Math.Min(Math.Max(value, 1), TotalPages);
                RaiseListChangedEvents = false;
                Clear();
                foreach (T item in BaseList.Skip((currentPageNumber - 1) * pageSize).Take(pageSize))
                    Add(item);
                RaiseListChangedEvents = true;
                ResetBindings();
            }
        }

        public PagedList(IEnumerable<T> items, int pageSize)
        {
            BaseList = items.ToList();
            this.pageSize = pageSize;
            CurrentPageNumber = 1;
        }

        /// <summary>
        /// Весь список одной страницей
        /// </summary>
        public PagedList(IEnumerable<T> items) : this(items, int.MaxValue)
        {
        }
    }
}
