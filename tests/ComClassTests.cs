/*
 * For each listed COM class and its default interface, checks that every public instance method
 * the class itself declares implements a member of that interface and carries the same DispId as
 * that member.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using Xunit;

namespace velritor.RfcConnector.Tests
{
    public class ComClassTests
    {
        // A call on a COM class reaches the object through its default interface, by DispId.
        [Theory]
        [InlineData(typeof(ConnectorCtrlClass), typeof(IConnectorCtrl))]
        [InlineData(typeof(BSPApplicationClass), typeof(IBSPApplication))]
        [InlineData(typeof(BSPParametersClass), typeof(IBSPParameters))]
        [InlineData(typeof(FunctionCallClass), typeof(IFunctionCall))]
        [InlineData(typeof(FunctionCallsClass), typeof(IFunctionCalls))]
        [InlineData(typeof(StringListClass), typeof(IStringList))]
        [InlineData(typeof(TableReaderClass), typeof(ITableReader))]
        public void EveryMethodImplementsItsDefaultInterfaceWithTheSameDispId(Type comClass, Type defaultInterface)
        {
            InterfaceMapping map = comClass.GetInterfaceMap(defaultInterface);
            // DeclaredOnly leaves out inherited methods such as ToString, which implement no
            // member of the interface.
            MethodInfo[] methods = comClass.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
            Assert.NotEmpty(methods);
            foreach (MethodInfo method in methods)
            {
                // The map pairs InterfaceMethods and TargetMethods by index, so the method's slot
                // among the targets names the member it implements, and -1 means it implements
                // none.
                int slot = Array.IndexOf(map.TargetMethods, method);
                Assert.True(slot >= 0, method.Name + " implements no member of " + defaultInterface.Name);
                Assert.Equal(method.GetCustomAttribute<DispIdAttribute>().Value, map.InterfaceMethods[slot].GetCustomAttribute<DispIdAttribute>().Value);
            }
        }
    }
}
