// Stand-in for com.ootii.Collections.ObjectPool<T>: keeps released instances for reuse.
using System;

namespace com.ootii.Collections
{
    /// <summary>
    /// Holds instances handed back with Release; Allocate returns one of them, or null when none is
    /// free (the callers then create a new one). The store starts with room for size instances and
    /// grows by growSize when full.
    /// </summary>
    public class ObjectPool<T> where T : class
    {
        private T[] mFree;
        private int mCount;
        private readonly int mGrowSize;

        public ObjectPool(int size, int growSize)
        {
            mFree = new T[size];
            mGrowSize = growSize;
        }

        public T Allocate()
        {
            if (mCount == 0)
                return null;
            mCount--;
            T item = mFree[mCount];
            mFree[mCount] = null;
            return item;
        }

        public void Release(T item)
        {
            if (mCount == mFree.Length)
                Array.Resize(ref mFree, mFree.Length + mGrowSize);
            mFree[mCount++] = item;
        }
    }
}
