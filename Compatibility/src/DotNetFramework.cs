/*
 * Finds the minimum, maximum, element count and last element of arrays and lists, and tests an
 * array for a value. The List overloads of Min, Max and Count copy the list to an array and hand
 * it to the array overload. Ordering uses Comparer<T>.Default and membership uses
 * EqualityComparer<T>.Default. Many failures inside the try blocks, including errors from those
 * comparers, are rethrown as a message-less ArgumentOutOfRangeException.
 */
#region Using Directives

using System;
using System.Collections.Generic;

#endregion

namespace Compatibility
{
	public class DotNetFramework
	{
        public DotNetFramework() { }

        /// <summary>
        /// A null list makes ToArray throw; the bare catch turns that, and any exception from the
        /// array overload, into ArgumentOutOfRangeException.
        /// </summary>
        public T Min<T>(List<T> values)
        {
            try
            {
                return Min<T>(values.ToArray());
            }
            catch
            {
                throw new ArgumentOutOfRangeException();
            }
        }
		public T Min<T>(T[] values)
        {
            // This runs outside the try, so a null array throws NullReferenceException here rather
            // than being converted.
            if (values.Length == 0)
            {
                throw new ArgumentOutOfRangeException();
            }

            // Seeding with the first element means the loop's first pass compares that element
            // with itself, which never replaces it.
            T result = values[0];

            try
            {
                foreach (T num in values)
                {
                    // A strict less-than keeps the earliest of equal minima; for {3, 1, 1} the
                    // first 1 is returned. If T has no ordering, Compare throws and the catches
                    // convert it.
                    if (Comparer<T>.Default.Compare(num, result) < 0)
                    {
                        result = num;
                    }
                }
            }
            catch (ArgumentOutOfRangeException e1)
            {
                throw new ArgumentOutOfRangeException();
            }
            catch (NullReferenceException e2)
            {
                throw new ArgumentOutOfRangeException();
            }
            catch (Exception e3)
            {
                throw new ArgumentOutOfRangeException();
            }
            return result;
        }
        public T Max<T>(List<T> values)
        {
            try
            {
                return Max<T>(values.ToArray());
            }
            catch
            {
                throw new ArgumentOutOfRangeException();
            }
        }
		public T Max<T>(T[] values)
        {
            if (values.Length == 0)
            {
                throw new ArgumentOutOfRangeException();
            }

            T result = values[0];

            try
            {
                foreach (T num in values)
                {
                    // A strict greater-than keeps the earliest of equal maxima; for {2, 5, 5} the
                    // first 5 is returned.
                    if (Comparer<T>.Default.Compare(num, result) > 0)
                    {
                        result = num;
                    }
                }
            }
            catch (ArgumentOutOfRangeException e1)
            {
                throw new ArgumentOutOfRangeException();
            }
            catch (NullReferenceException e2)
            {
                throw new ArgumentOutOfRangeException();
            }
            catch (Exception e3)
            {
                throw new ArgumentOutOfRangeException();
            }
            return result;
        }
        public int Count<T>(List<T> val)
        {
            try
            {
                return Count<T>(val.ToArray());
            }
            catch
            {
                throw new ArgumentOutOfRangeException();
            }
        }
		public int Count<T>(T[] val)
        {
            try
            {
                int result = 0;
                // The count comes from enumerating every element, so it equals the array length; a
                // null array throws inside the try and becomes ArgumentOutOfRangeException.
                foreach (T t in val)
                {
                    result++;
                }
                return result;
            }
            catch
            {
                throw new ArgumentOutOfRangeException();
            }
        }
        public int Count(System.Object[] val)
        {
            try
            {
                int result = 0;
                foreach (Object o in val)
                {
                    result++;
                }
                return result;
            }
            catch
            {
                throw new ArgumentOutOfRangeException();
            }
        }
        /// <summary>
        /// This check is outside the try, so an empty list throws ArgumentOutOfRangeException and a
        /// null list throws NullReferenceException.
        /// </summary>
        public T Last<T>(List<T> val)
        {
            if (val.Count == 0)
            {
                throw new ArgumentOutOfRangeException();
            }

            T result = val[0];

            try
            {
                // The guard above ensures at least one element, so this takes index Count - 1; a
                // list of four items returns index 3.
                if (val.Count > 0)
                    result = val[val.Count - 1];
                else
                    throw new ArgumentNullException();
            }
            catch (ArgumentOutOfRangeException e1)
            {
            }
            catch (NullReferenceException e2)
            {
            }
            catch (Exception e3)
            {
            }
            return result;
        }
        /// <summary>
        /// Checks the contents of an array to see if it contains the given value
        /// </summary>
        public bool Contains<T>(T[] values, T value)
        {
            try
            {
                bool result = false;

                // The loop stops at the first match, and the default equality comparer lets a null
                // value match a null element.
                foreach (T t in values)
                {
                    if (EqualityComparer<T>.Default.Equals(t, value))
                    {
                        result = true;
                        break;
                    }
                }
                return result;
            }
            catch
            {
                throw new ArgumentOutOfRangeException();
            }
        }
	}
}
