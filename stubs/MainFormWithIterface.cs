// Stand-in for the host program that loads draw methods; its road builder only records what it receives.
using System;
using System.Collections.Generic;

namespace MainFormWithIterface
{
    public interface IDrawMethod
    {
        (string[] MethodName, Action<Dictionary<string, string>, Dictionary<string, double>, List<ulong>> method) DrawMethod();
    }

    public static class BuildRoadExtension
    {
        public static List<IDrawMethod> Received = new List<IDrawMethod>();

        public static void BuildRoad(this IDrawMethod drawMethod, List<ulong> tempIds) => Received.Add(drawMethod);
    }
}
