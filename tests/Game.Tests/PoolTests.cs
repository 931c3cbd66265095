// Pools and notices: Lua's Pioneer switch sends its notice through NoticeManger; ObjectPool
// recycles the Poolable* pieces as RichText does; GameObjectPool and ListenerBucket as C# callers
// use them. NoticeManger's map is global, so the tests set aside the handlers other tests left.
using System;
using System.Collections.Generic;
using System.Reflection;
using LuaInterface;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class PoolTests : IDisposable
{
    /// <summary>
    /// The live static map, read by reflection; writing to it changes what NoticeManger dispatches.
    /// </summary>
    readonly Dictionary<NoticeDefine, Delegate> _noticeMap = (Dictionary<NoticeDefine, Delegate>)typeof(NoticeManger)
        .GetField("noticeMap", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
    readonly Dictionary<NoticeDefine, Delegate> _savedNotices;

    public PoolTests()
    {
        // A copy taken before clearing, so the handlers other tests registered can be put back in
        // Dispose.
        _savedNotices = new Dictionary<NoticeDefine, Delegate>(_noticeMap);
        NoticeManger.ClearNoticeMap();
    }

    public void Dispose()
    {
        NoticeManger.ClearNoticeMap();
        // Clearing first drops the handlers this test added; then the earlier ones return.
        foreach (var pair in _savedNotices) _noticeMap[pair.Key] = pair.Value;
    }

    [Fact]
    public void LuaJoiningThePioneerServerNotifiesOnceAndIsKept()
    {
        LuaState lua = TestWorld.Lua;
        int notices = 0;
        NoticeManger.RegisterNotice(NoticeDefine.PioneerChanged, new Action(() => notices++));
        try
        {
            lua.DoString(@"
                RESULT_JOIN = Pioneer.JoinPioneerServer(true)
                RESULT_AGAIN = Pioneer.JoinPioneerServer(true)
                RESULT_IS = Pioneer.IsPioneer");

            Assert.Equal(true, lua["RESULT_JOIN"]);
            // A second join while already a pioneer returns false and sends no notice, which keeps
            // notices at 1.
            Assert.Equal(false, lua["RESULT_AGAIN"]);
            Assert.Equal(true, lua["RESULT_IS"]);
            Assert.Equal(1, notices);
            // The choice is kept in PlayerPrefs as IS_PIONEER = 1.
            Assert.Equal(1, PlayerPrefs.GetInt("IS_PIONEER"));
        }
        finally
        {
            // Deleting the key and then calling Init makes Pioneer read the stored state again;
            // the assert after finally shows it is off.
            PlayerPrefs.DeleteKey("IS_PIONEER");
            Pioneer.Init();
        }
        Assert.False(Pioneer.IsPioneer);
    }

    [Fact]
    public void NoticesSkipDuplicateHandlersPassValuesAndStopAtAFailingHandler()
    {
        var got = new List<string>();
        Action<string, int> first = (s, n) => got.Add(s + n);
        Action<string, int> failing = (s, n) => throw new InvalidOperationException("handler failed");
        Action<string, int> last = (s, n) => got.Add("last" + n);
        NoticeManger.RegisterNotice(NoticeDefine.PioneerChanged, first);
        // Registering the same delegate twice keeps one copy, so a1 appears once.
        NoticeManger.RegisterNotice(NoticeDefine.PioneerChanged, first);
        NoticeManger.SendNotice(NoticeDefine.PioneerChanged, "a", 1);
        // A send with the wrong number of values adds nothing to got and does not throw.
        NoticeManger.SendNotice(NoticeDefine.PioneerChanged, "wrong count");
        Assert.Equal(new[] { "a1" }, got);

        NoticeManger.RegisterNotice(NoticeDefine.PioneerChanged, failing);
        NoticeManger.RegisterNotice(NoticeDefine.PioneerChanged, last);
        // The failing handler throws and SendNotice does not pass the exception on. But last,
        // added after it, is not called, so only b2 is added.
        NoticeManger.SendNotice(NoticeDefine.PioneerChanged, "b", 2);
        Assert.Equal(new[] { "a1", "b2" }, got);

        NoticeManger.RemoveNotice(NoticeDefine.PioneerChanged, failing);
        NoticeManger.RemoveNotice(NoticeDefine.PioneerChanged, first);
        // With failing and first removed, only last remains and gives last3; once last is removed,
        // d4 reaches no handler.
        NoticeManger.SendNotice(NoticeDefine.PioneerChanged, "c", 3);
        NoticeManger.RemoveNotice(NoticeDefine.PioneerChanged, last);
        NoticeManger.SendNotice(NoticeDefine.PioneerChanged, "d", 4);
        Assert.Equal(new[] { "a1", "b2", "last3" }, got);
    }

    [Fact]
    public void ObjectPoolParksReleasedPiecesAndHandsThemBackPerType()
    {
        ObjectPool pool = ObjectPool.instance;
        var owner = new object();
        // A label retained for an owner gets a Button with a listener, to show what Release does
        // to them.
        PoolableLabel label = pool.Retain<PoolableLabel>(owner);
        Button button = label.gameObject.AddMissingComponent<Button>();
        int clicks = 0;
        button.onClick.AddListener(() => clicks++);
        PoolableNoEventImage image = pool.Retain<PoolableNoEventImage>();
        // This image type comes out with raycastTarget off.
        Assert.False(image.image.raycastTarget);

        pool.Release(label);
        pool.Release(image);
        // After Release the listener is gone and the button is disabled, so the click counts
        // nothing, and the object is inactive.
        button.onClick.Invoke();
        Assert.Equal(0, clicks);
        Assert.False(button.enabled);
        Assert.False(label.gameObject.activeInHierarchy);

        // Each type keeps its own store: the released label and image come back, and the label
        // takes the new owner.
        Assert.Same(label, pool.Retain<PoolableLabel>("next"));
        Assert.Equal("next", label.GetOwner());
        Assert.Same(image, pool.Retain<PoolableNoEventImage>());
        // That store is empty again, so a fresh label is made.
        Assert.NotSame(label, pool.Retain<PoolableLabel>());
    }

    [Fact]
    public void PooledRectsLoseTheirChildrenAtTheEndOfTheFrame()
    {
        PoolableRect rect = ObjectPool.instance.Retain<PoolableRect>();
        new GameObject("a").transform.SetParent(rect.rectTrans);
        new GameObject("b").transform.SetParent(rect.rectTrans);

        ObjectPool.instance.Release(rect);
        // The children are removed one frame after Release, not at once.
        TestWorld.Frames(1);

        Assert.Equal(0, rect.rectTrans.childCount);
    }

    [Fact]
    public void GameObjectPoolReusesPutBackCopiesOfThePrefab()
    {
        var prefab = new GameObject("item");
        new GameObject("icon").transform.SetParent(prefab.transform);
        // The pool copies the prefab, including its child, and the prefab itself ends up inactive.
        var pool = new GameObjectPool(prefab);

        GameObject first = pool.GetGo();
        GameObject second = pool.GetGo();
        Assert.NotSame(first, second);
        Assert.True(first.activeSelf);
        Assert.NotNull(first.transform.Find("icon"));
        Assert.False(prefab.activeSelf);

        // PutGo deactivates the copy and keeps it for the next GetGo.
        pool.PutGo(first);
        Assert.False(first.activeSelf);
        Assert.False(first.activeInHierarchy);
        Assert.Same(first, pool.GetGo());
        Assert.True(first.activeSelf);
        pool.PutGo(first);
        pool.ResetUseList(); // first is cached once, not handed out twice
        Assert.NotSame(pool.GetGo(), pool.GetGo());

        // With false, the next GetGo does not hand first back.
        pool.ResetUseList(false);
        Assert.NotSame(first, pool.GetGo());
        UnityEngine.Object.DestroyImmediate(prefab);
    }

    [Fact]
    public void ListenerBucketToleratesChangesAndFailuresDuringNotify()
    {
        var bucket = new ListenerBucket<int>();
        var calls = new List<string>();
        Action<int> late = n => calls.Add("late" + n);
        Action<int> removed = n => calls.Add("removed" + n);
        Action<int> failing = n => { calls.Add("failing" + n); throw new InvalidOperationException("listener failed"); };
        Action<int> first = n =>
        {
            calls.Add("first" + n);
            // Runs during Notify: removed is dropped before its turn, and late is added in time to
            // be called in this same pass.
            bucket.Remove(removed);
            bucket.Add(late);
        };
        bucket.Add(first);
        bucket.Add(failing);
        bucket.Add(removed);

        bucket.Notify(1);
        // The failing listener's exception does not stop the others, so late1 follows it, while
        // removed never runs.
        Assert.Equal(new[] { "first1", "failing1", "late1" }, calls);

        calls.Clear();
        bucket.Remove(failing);
        // With failing gone, first runs again, and its second Add of late does not make late run
        // twice.
        bucket.Notify(2);
        Assert.Equal(new[] { "first2", "late2" }, calls);

        calls.Clear();
        bucket.Clear();
        // After Clear, Notify calls no listener.
        bucket.Notify(3);
        Assert.Empty(calls);
    }
}
