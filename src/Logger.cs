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
}
