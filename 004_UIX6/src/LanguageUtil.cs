/*
 * Translates UI strings by looking up the source text in a per-language table, and returns the
 * source text unchanged when the language or the entry is absent. InitData builds the single
 * shared static table and fills only LanguageType.CNT, with Simplified-to-Traditional Chinese
 * pairs. It must run before GetString or GetMapFristLanguageType, because both read languageMap
 * without a null check.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 语言转换工具类
/// </summary>
public class LanguageUtil
{
    /// <summary>
    /// The outer key is the target language. The inner map goes from the exact source text passed
    /// by callers to its translation. It stays null until InitData runs.
    /// </summary>
    private static Dictionary<LanguageType, Dictionary<string, string>> languageMap;

    /// <summary>
    /// A miss never fails: an unknown language or key returns key itself.
    /// GetString(LanguageType.CNS, "重试") returns "重试" because InitData adds no CNS table, while
    /// GetString(LanguageType.CNT, "重试") returns "重試".
    /// </summary>
    public static string GetString(LanguageType languageType, string key)
    {
        if (!languageMap.ContainsKey(languageType))
        {
            return key;
        }

        var map = languageMap[languageType];
        if (!map.ContainsKey(key))
        {
            return key;
        }

        return map[key];
    }

    /// <summary>
    /// 默认取 语言包第一个类型
    /// </summary>
    /// <returns></returns>
    public static LanguageType GetMapFristLanguageType()
    {
        // An empty table falls back to CNS.
        if (languageMap.Count == 0)
        {
            return LanguageType.CNS;
        }

        // Copies the keys into a list so the first one in the dictionary's enumeration order can
        // be indexed. After InitData the only key is CNT, so CNT is returned.
        List<LanguageType> tmpKeyList = new List<LanguageType>(languageMap.Keys);
        return tmpKeyList[0];
    }

    #region 语言包数据初始化

    public static void InitData()
    {
        // Replaces any earlier table, so calling InitData twice starts over rather than merging
        // entries.
        languageMap = new Dictionary<LanguageType, Dictionary<string, string>>();
        Dictionary<string, string> mapTemp = null;

        //繁体字库
        mapTemp = new Dictionary<string, string>();
        // Keys must match the callers' strings exactly, including punctuation and trailing spaces
        // as in "导出MD5错误 ". Dictionary.Add throws ArgumentException on a duplicate key, so each
        // key may appear only once.
        mapTemp.Add("健康游戏忠告, 抵制不良游戏，拒绝盗版游戏。注意自我保护，谨防受骗上当。适度游戏益脑，沉迷游戏伤身。合理安排时间，享受健康生活", "健康遊戲忠告, 抵制不良遊戲，拒絕盜版遊戲。注意自我保護，謹防受騙上當。適度遊戲益腦，沉迷遊戲傷身。合理安排時間，享受健康生活");
        mapTemp.Add("SD卡检测失败,请退出游戏后重启手机", "SD卡檢測失敗,請退出遊戲後重啟手機");
        mapTemp.Add("平台初始化", "平臺初始化");
        mapTemp.Add("网络检查中", "網路檢查中");
        mapTemp.Add("网络异常,未找到可用网络", "網路異常,未找到可用網路");
        mapTemp.Add("设置网络", "設置網路");
        mapTemp.Add("重试", "重試");
        mapTemp.Add("检测到当前在使用移动数据，可能会产生一些流量消耗，是否继续使用？", "檢測到當前在使用移動數據，可能會產生一些流量消耗，是否繼續使用？");
        mapTemp.Add("继续", "繼續");
        mapTemp.Add("版本检查中", "版本檢查中");
        mapTemp.Add("加载配置", "加載配置");
        mapTemp.Add("启动游戏", "啟動遊戲");
        mapTemp.Add("导出根配置", "導出根配置");
        mapTemp.Add("退出", "退出");
        mapTemp.Add("导出LoadIndex出错", "導出LoadIndex出錯");
        mapTemp.Add("解压资源中...", "解壓資源中...");
        mapTemp.Add("解压资源中..此过程不消耗流量.", "解壓資源中..此過程不消耗流量.");
        mapTemp.Add("导出资源中..此过程不消耗流量.", "導出資源中..此過程不消耗流量.");
        mapTemp.Add("GetVersionCode错误 ", "GetVersionCode錯誤 ");
        mapTemp.Add("首次导出资源...", "首次導出資源...");
        mapTemp.Add("导出MD5错误 ", "導出MD5錯誤 ");
        mapTemp.Add("导出初始MD5错误 ", "導出初始MD5錯誤 ");
        mapTemp.Add("加载配置错误", "加載配置錯誤");
        mapTemp.Add("覆盖导出资源...", "覆蓋導出資源...");
        mapTemp.Add("清理旧资源失败", "清理舊資源失敗");
        mapTemp.Add("美国", "美國");
        mapTemp.Add("验证文件", "驗證檔");
        mapTemp.Add("检查服务器版本", "檢查伺服器版本");
        mapTemp.Add("验证版本号", "驗證版本號");
        mapTemp.Add("验证本地版本号, 不消耗流量", "驗證本地版本號, 不消耗流量");
        mapTemp.Add("验证版本出错", "驗證版本出錯");
        // Placeholders are kept verbatim so string.Format still works. GetNewestMD5Version formats
        // this key with (zip name, version), and only {1}, the version, shows in the text.
        mapTemp.Add("验证版本 {1}", "驗證版本 {1}");
        mapTemp.Add("获取服务器版本号:{0} ", "獲取伺服器版本號:{0} ");
        mapTemp.Add("确定", "確認");
        mapTemp.Add("取消", "取消");
        mapTemp.Add("SD卡空间不足", "SD卡空間不足");
        mapTemp.Add("下载文件失败 :", "下載檔失敗 :");
        mapTemp.Add("SD卡空间不足, 请清理出足够的空间", "SD卡空間不足, 請清理出足夠的空間");
        mapTemp.Add("IO异常", "IO異常");
        mapTemp.Add("写文件异常 ", "寫檔異常 ");
        mapTemp.Add("磁盘空间不足, 请清理出足够的空间以便游戏运行", "磁片空間不足, 請清理出足夠的空間以便遊戲運行");
        mapTemp.Add("设置", "設置");
        mapTemp.Add("连接服务器失败, 请检查网络设置", "連接伺服器失敗, 請檢查網路設置");
        mapTemp.Add("自动重连服务器失败, 点击确定重新登录游戏", "自動重連伺服器失敗, 點擊確認重新登入遊戲");
        mapTemp.Add("连接服务器失败", "連接伺服器失敗");
        mapTemp.Add("网络异常, 请重新进入游戏, 点击确定重启游戏:\n", "網路異常, 請重新進入遊戲, 點擊確認重啟遊戲:\n");
        mapTemp.Add("套接字异常:", "套接字異常:");
        mapTemp.Add("IO异常:", "IO異常:");
        mapTemp.Add("buffer为null:", "buffer為null:");
        mapTemp.Add("流关闭:", "流關閉:");
        mapTemp.Add("未知异常:", "未知異常:");
        mapTemp.Add("设置图集图片宽高", "設置圖集圖片寬高");
        mapTemp.Add("修改scaleXY保证九宫正常", "修改scaleXY保證九宮正常");
        mapTemp.Add("打印调试信息", "列印調試資訊");
        mapTemp.Add("网络异常", "網路異常");
        mapTemp.Add("服务器维护中,请稍后再试", "伺服器維護中,請稍後再試");
        mapTemp.Add("下载失败:", "下載失敗:");
        mapTemp.Add("MD5验证失败，重新下载", "MD5驗證失敗，重新下載");
        mapTemp.Add("GamePlugin_IOS->{0}: 找不到方法{1}", "GamePlugin_IOS->{0}: 找不到方法{1}");
        mapTemp.Add("GamePlugin_Net->{0}: 找不到方法{1}", "GamePlugin_Net->{0}: 找不到方法{1}");
        mapTemp.Add("A美术/FlipVertexByXCtrl:文字顶点翻转", "A美術/FlipVertexByXCtrl:文字頂點翻轉");
        mapTemp.Add("A美术/LineEndPosCtrl:激光子弹目标点控制", "A美術/LineEndPosCtrl:鐳射子彈目標點控制");
        mapTemp.Add("A美术/RoleResCtrl:角色资源引用", "A美術/RoleResCtrl:角色資源引用");
        mapTemp.Add("A美术/SpineAnimReplayCtrl:骨骼动画Replay", "A美術/SpineAnimReplayCtrl:骨骼動畫Replay");
        mapTemp.Add("A美术/UVAnimator:网格UV动画", "A美術/UVAnimator:網格UV動畫");
        mapTemp.Add("测试确定", "測試確認");
        mapTemp.Add("确  定", "確  定");
        mapTemp.Add("检查更新中...", "檢查更新中...");
        mapTemp.Add("抵制不良游戏，拒绝盗版游戏。注意自我保护，谨防受骗上当", "抵制不良遊戲，拒絕盜版遊戲。注意自我保護，謹防受騙上當");
        mapTemp.Add("适度游戏益脑，沉迷游戏伤身。合理安排时间，享受健康生活", "適度遊戲益腦，沉迷遊戲傷身。合理安排時間，享受健康生活");
        mapTemp.Add("健康游戏忠告", "健康遊戲忠告");

        // Only the CNT table is registered, so every other language falls through to the key in
        // GetString.
        languageMap.Add(LanguageType.CNT, mapTemp);
    }

    #endregion
}
