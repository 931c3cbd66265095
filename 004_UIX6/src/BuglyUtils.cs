/*
 * Sets up the Bugly crash-reporting agent. Init turns off debug mode, auto-reports logs at assert
 * level, keeps the app running after a reported crash and turns on exception capture.
 */
using UnityEngine;
using System;
using System.Security.Cryptography;

public abstract class BuglyCallback
{
	public abstract void OnApplicationLogCallbackHandler(string condition,
        string stackTrace,
        LogType type);
}

public class BuglyUtils
{
    public static void Init()
    {
		BuglyAgent.ConfigDebugMode(false);
        BuglyAgent.ConfigAutoReportLogLevel(LogSeverity.LogAssert);
        BuglyAgent.ConfigAutoQuitApplication(false);
		BuglyAgent.EnableExceptionHandler();
    }

    public static void TestReportException()
    {
        // Sends a handled exception through the agent so reporting can be checked without
        // crashing.
        BuglyAgent.ReportException(new Exception("BuglyUtils.TestException"), "test exception");
    }

	public static void TestANRCrash()
	{
	}

	public static void TestNativeCrash()
	{
    }

	public static void TestJavaCrash()
	{
    }
}
