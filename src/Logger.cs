/*
 * Static wrappers that send messages and exceptions to Unity's Debug log; Info and Log both write
 * plain Debug.Log entries.
 */
using System;
using UnityEngine;

public class Logger
{
    public static void Error(string message)
    {
        Debug.LogError(message);
    }

    public static void Exception(Exception e)
    {
        Debug.LogException(e);
    }

    public static void Info(string message)
    {
        Debug.Log(message);
    }

    public static void Log(string message)
    {
        Debug.Log(message);
    }
}
