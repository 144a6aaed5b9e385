/*
 * Unit tests for the base plug-in: its setup hook, its two exception types, how its sequence types
 * print, its interface name constants and the native layout of UserAttrProxy. Sequences supplies
 * the sequence cases through MemberData. Entity sequences are filled with NamedEntity proxies, so
 * each item prints as its name. The culture test swaps the thread's current culture and puts it
 * back in finally.
 */
using System;
using System.Globalization;
using System.Reflection;
using System.Runtime.InteropServices;
using SCA;
using fenlevel.apex.plugin.baseplugin;
using Xunit;

public class BasePluginTests
{
    [Fact]
    public void InitLocationsReturnsWithoutUsingItsEnvironment()
    {
        // Null is passed as the environment, so the test passes only if the hook returns without
        // touching it.
        IDLTypesDotNetbase_pluginSetup.initLocations(null);
    }

    [Theory]
    [InlineData(typeof(BaseCommandsException), null, "")]
    [InlineData(typeof(BaseCommandsException), "Cannot delete", "Cannot delete")]
    [InlineData(typeof(BaseEntitiesException), null, "")]
    [InlineData(typeof(BaseEntitiesException), "Bad entity", "Bad entity")]
    public void ExceptionsCarryTheirOwnTypeNameAndText(Type type, string text, string expected)
    {
        // Null text picks the parameterless constructor. Its expected Message is an empty string,
        // not null.
        var thrown = (SCAUserException)(text == null ? Activator.CreateInstance(type) : Activator.CreateInstance(type, text));

        Action throwIt = () => throw thrown;
        // ThrowsAny also accepts subclasses, so this checks the object after a real throw and
        // catch as an SCAUserException.
        var caught = Assert.ThrowsAny<SCAUserException>(throwIt);

        Assert.Equal(type.FullName, caught.getType());
        Assert.Equal(expected, caught.Message);
        // excInfo is read by reflection as a public field and must stay null in every case.
        Assert.Null(type.GetField("excInfo").GetValue(caught));
    }

    public static TheoryData<object, string> Sequences()
    {
        string pair = typeof(DressupPair).FullName, attr = typeof(UserAttrProxy).FullName;
        // Each expected string is "[", then every item followed by one space, then "]". Two items
        // give "[x y ]", and an empty sequence gives "[]".
        return new TheoryData<object, string>
        {
            { new DressupPairs { new DressupPair(), new DressupPair() }, "[" + pair + " " + pair + " ]" },
            { new DressupPairs(), "[]" },
            { new EntitiesCentroidType { 1, 2 }, "[1 2 ]" },
            { new EntitiesCentroidType(), "[]" },
            { new IBaseEntitySequence { NamedEntity.Named("a"), NamedEntity.Named("b") }, "[a b ]" },
            { new IBaseEntitySequence(), "[]" },
            { new UserAttrs { new UserAttrProxy(), new UserAttrProxy() }, "[" + attr + " " + attr + " ]" },
            { new UserAttrs(), "[]" },
        };
    }

    [Theory]
    [MemberData(nameof(Sequences))]
    public void SequencesPrintEachItemFollowedByASpace(object sequence, string expected)
    {
        Assert.Equal(expected, sequence.ToString());
    }

    [Theory]
    [InlineData(OBJINT_PROJECT.value, typeof(IProject))]
    [InlineData(MGRINT_PROJECT.value, typeof(IProjectManager))]
    [InlineData(MGRINT_MODEL.value, typeof(IModelManager))]
    [InlineData(MGRINT_ASSEMBLY.value, typeof(IAssemblyManager))]
    [InlineData(MGRINT_PART.value, typeof(IPartManager))]
    [InlineData(MGRINT_INSTANCE.value, typeof(IInstanceManager))]
    [InlineData(OBJINT_COORDSYS.value, typeof(IBaseCoordSys))]
    [InlineData(OBJINT_COORDSYSGROUP.value, typeof(IBaseCoordSysGroup))]
    [InlineData(MGRINT_COORDSYS.value, typeof(IBaseCoordSysManager))]
    [InlineData(MGRINT_COORDSYSGROUP.value, typeof(IBaseCoordSysGroupManager))]
    public void InterfaceNameStringsAreTheInterfacesFullNames(string name, Type type)
    {
        // The match is exact, so renaming an interface or moving its namespace breaks these
        // constants.
        Assert.Equal(type.FullName, name);
    }

    [Fact]
    public void UserAttrProxyKeepsItsNativeLayout()
    {
        // The three pointer-sized fields sit in this order, giving offsets 0, 8 and 16 on a 64-bit
        // process.
        Assert.Equal(0, (int)Marshal.OffsetOf<UserAttrProxy>("name"));
        Assert.Equal(IntPtr.Size, (int)Marshal.OffsetOf<UserAttrProxy>("type"));
        Assert.Equal(2 * IntPtr.Size, (int)Marshal.OffsetOf<UserAttrProxy>("value"));
    }

    [Theory]
    [InlineData("", "[1.5 2 ]")]
    [InlineData("de-DE", "[1,5 2 ]")]
    public void EntitiesCentroidTypePrintsWithTheCurrentCulture(string culture, string expected)
    {
        var saved = CultureInfo.CurrentCulture;
        try
        {
            // An empty name gives the invariant culture, so 1.5 prints with a dot, while de-DE
            // prints "1,5".
            CultureInfo.CurrentCulture = new CultureInfo(culture);
            Assert.Equal(expected, new EntitiesCentroidType { 1.5, 2 }.ToString());
        }
        finally
        {
            // Restoring the culture keeps the change from leaking into later tests on this thread.
            CultureInfo.CurrentCulture = saved;
        }
    }

    [Fact]
    public void ANullEntityInTheSequenceThrowsWhenPrinted()
    {
        var sequence = new IBaseEntitySequence { NamedEntity.Named("a"), null };

        Assert.Throws<NullReferenceException>(() => sequence.ToString());
    }

    /// <summary>
    /// A fake entity whose ToString gives its name; every other member throws.
    /// </summary>
    public class NamedEntity : DispatchProxy
    {
        private string name;

        public static IBaseEntity Named(string name)
        {
            // The cast through object reaches the proxy instance, so its name can be set.
            var entity = Create<IBaseEntity, NamedEntity>();
            ((NamedEntity)(object)entity).name = name;
            return entity;
        }

        protected override object Invoke(MethodInfo targetMethod, object[] args)
        {
            // Any interface call fails with the method's name, so a test that relies on more than
            // ToString fails visibly.
            throw new NotSupportedException(targetMethod.Name);
        }

        public override string ToString()
        {
            // ToString is an object method, not an IBaseEntity member, so it runs here directly
            // instead of going through Invoke.
            return name;
        }
    }
}
