/*
 * Recycles ByteArray instances in buckets keyed by a power-of-two exponent of their capacity.
 * Retain looks for a pooled buffer large enough for the request, and otherwise allocates one sized
 * to the next power of two. Release resets a buffer's cursor and length and files it under its
 * current capacity.
 */
using System.Collections.Generic;

public class ByteArrayPool
{
    private Dictionary<int, List<ByteArray>> pool = new Dictionary<int, List<ByteArray>>();

    /// <summary>
    /// For num of 2 or more, returns the p for which 2 &lt;&lt; p is the smallest power of two not
    /// below num; 512 gives 8 and 513 gives 9.
    /// </summary>
    int CalcPow(int num)
    {
        int pow = 0;

        --num; // Minus one so that exactly power 2 values will be taken.
        while (num > 1)
        {
            num >>= 1;

            ++pow;
        }

        if (num == 0)
            --pow;

        return pow;
    }

    public ByteArray Retain(int capacity)
    {
        ByteArray byteArray = null;

        int pow = CalcPow(capacity);

        List<ByteArray> byteArrayList = null;
        pool.TryGetValue(pow, out byteArrayList);
        if (byteArrayList != null && byteArrayList.Count > 0)
        {
            int index = -1;
            for (int i = 0; i < byteArrayList.Count; ++i)
            {
                index = i;

                var item = byteArrayList[i];
                // Buffers grown by ReAlloc land in a bucket they do not fill: capacity 770 files
                // under 9, beside 1024-byte buffers, so a request for 1000 must skip it.
                if (item.Capacity >= capacity)
                {
                    byteArray = item;
                    break;
                }
            }

            byteArrayList.RemoveAt(index);
        }

        if (byteArray == null)
        {
            byteArray = new ByteArray(2 << pow);
        }

        return byteArray;
    }

    public void Release(ByteArray byteArray)
    {
        int pow = CalcPow(byteArray.Capacity);

        List<ByteArray> byteArrayList = null;
        pool.TryGetValue(pow, out byteArrayList);
        if (byteArrayList == null)
        {
            byteArrayList = new List<ByteArray>();
            pool[pow] = byteArrayList;
        }

        // Reset clears only length and cursor; the old bytes remain.
        byteArray.Reset();
        byteArrayList.Add(byteArray);
    }

    public void PrintPoolInfo()
    {
        string res = "<color=#ff0000ff>------ByteArrayPool------</color>\npow\tcount\tcapacity\n";

        foreach (var item in pool)
        {
            string cap = "";
            int count = item.Value.Count;
            for (int i = 0; i < count; ++i)
            {
                cap += item.Value[i].Capacity + ",";
            }
            res += item.Key + "\t" + count + "\t" + cap + "\n";
        }

        res += "-----------------------------------------------------------------\n";

        Logger.Info(res);
    }
}
