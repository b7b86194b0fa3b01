// Stand-in for NGUI's BetterList<T> (NGUI library, see README): a list whose `size` is its count
// and whose `buffer` may be longer than that.
using System;
using System.Collections.Generic;

public class BetterList<T>
{
    public T[] buffer;
    public int size = 0;

    public delegate int CompareFunc(T left, T right);

    public T this[int i]
    {
        get { return buffer[i]; }
        set { buffer[i] = value; }
    }

    public IEnumerator<T> GetEnumerator()
    {
        for (int i = 0; i < size; ++i) yield return buffer[i];
    }

    void AllocateMore()
    {
        T[] newList = (buffer != null) ? new T[Math.Max(buffer.Length << 1, 32)] : new T[32];
        if (buffer != null && size > 0) Array.Copy(buffer, newList, size);
        buffer = newList;
    }

    public void Clear() { size = 0; }

    public void Release() { size = 0; buffer = null; }

    public void Add(T item)
    {
        if (buffer == null || size == buffer.Length) AllocateMore();
        buffer[size++] = item;
    }

    public void Insert(int index, T item)
    {
        if (buffer == null || size == buffer.Length) AllocateMore();
        if (index > -1 && index < size)
        {
            Array.Copy(buffer, index, buffer, index + 1, size - index);
            buffer[index] = item;
            ++size;
        }
        else Add(item);
    }

    public bool Contains(T item) { return IndexOf(item) != -1; }

    public int IndexOf(T item)
    {
        if (buffer == null) return -1;
        EqualityComparer<T> comp = EqualityComparer<T>.Default;
        for (int i = 0; i < size; ++i) if (comp.Equals(buffer[i], item)) return i;
        return -1;
    }

    public bool Remove(T item)
    {
        int index = IndexOf(item);
        if (index < 0) return false;
        RemoveAt(index);
        return true;
    }

    public void RemoveAt(int index)
    {
        if (buffer == null || index < 0 || index >= size) return;
        --size;
        Array.Copy(buffer, index + 1, buffer, index, size - index);
        buffer[size] = default(T);
    }

    public T Pop()
    {
        if (buffer == null || size == 0) return default(T);
        T val = buffer[--size];
        buffer[size] = default(T);
        return val;
    }

    public T[] ToArray()
    {
        T[] array = new T[size];
        if (size > 0) Array.Copy(buffer, array, size);
        return array;
    }

    /// <summary>
    /// Unlike NGUI's BetterList, whose Sort is its own swap loop that keeps equal items in their
    /// order, this stub sorts with Array.Sort, which is not stable, so items that compare equal may
    /// come out in either order.
    /// </summary>
    public void Sort(CompareFunc comparer)
    {
        if (size > 1) Array.Sort(buffer, 0, size, Comparer<T>.Create((a, b) => comparer(a, b)));
    }
}
