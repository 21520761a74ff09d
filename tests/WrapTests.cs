/*
 * Tests drive the wraps through real Lua. Each test except the first builds a fresh state with
 * Run, which binds the wraps and puts locals P and S, the point table and the slider event table,
 * in front of the chunk, so a failing Lua assert comes back as a LuaException. The first test
 * calls Program.Main on temporary script files instead.
 */
using LuaInterface;
using System;
using System.IO;
using System.Linq;
using Xunit;

public class WrapTests
{
    static readonly string[] Names = Enum.GetNames(typeof(UIEventConst.PointType));

    static void Run(string chunk)
    {
        LuaState L = new LuaState();
        LuaBinder.Bind(L);
        L.DoString("local P, S = UIEventConst.PointType, UnityEngine.UI.Slider.SliderEvent\n" + chunk);
    }

    [Fact]
    public void StartRunsTheScriptAndEndsWithOneOnALuaError()
    {
        string good = Path.GetTempFileName(), bad = Path.GetTempFileName();
        File.WriteAllText(good, "assert(UIEventConst.PointType.WING and UnityEngine.UI.Slider.SliderEvent.New())");
        File.WriteAllText(bad, "error('boom')");
        // Standard error is restored in finally, so a failed assertion cannot leave later output
        // going to the StringWriter.
        TextWriter stderr = Console.Error;
        StringWriter err = new StringWriter();
        Console.SetError(err);
        try
        {
            Assert.Equal(0, Program.Main(new[] { good }));
            Assert.Equal(1, Program.Main(new[] { bad }));
        }
        finally
        {
            Console.SetError(stderr);
        }
        Assert.Contains("boom", err.ToString());
    }

    [Fact]
    public void EveryNameReadsItsPointTheSameOnEachRead()
    {
        // Each generated line checks a name against IntToEnum of its number, for example WING
        // against 3. Comparing two reads holds only because PushObject reuses one registry
        // userdata per value.
        Run(string.Concat(Names.Select(n => string.Format(
            "assert(P.{0} ~= nil and P.{0} == P.IntToEnum({1}) and P.{0} == P.{0}, '{0}')\n",
            n, (int)Enum.Parse(typeof(UIEventConst.PointType), n)))));
    }

    [Fact]
    public void AssigningAPointRaisesAnErrorNamingItAndKeepsTheValue()
    {
        Run("local w = P.WING\n" +
            "local ok, e = pcall(function() P.WING = 1 end)\n" +
            "assert(not ok and e:find('WING') and P.WING == w and P.WING ~= 1)");
    }

    [Fact]
    public void IntToEnumTruncatesTowardZeroWithNoRangeCheckAndReadsNonNumbersAsZero()
    {
        // IntToEnum(3.7) must give WING, which is index 3, and 99 must equal no named point.
        Run("assert(P.IntToEnum(3.7) == P.WING and P.IntToEnum(-1.5) == P.IntToEnum(-1))\n" +
            "assert(P.IntToEnum('3.7') == P.WING and P.IntToEnum({}) == P.BEIBAO and P.IntToEnum() == P.BEIBAO)\n" +
            "local n = P.IntToEnum(99)\n" +
            "assert(n ~= nil and " + string.Join(" and ", Names.Select(x => "n ~= P." + x)) + ")");
    }

    [Fact]
    public void NewGivesANewObjectEachCallAndRejectsArguments()
    {
        Run("local a, b = S.New(), S.New()\n" +
            "assert(a ~= nil and b ~= nil and a ~= b)\n" +
            "local ok, e = pcall(S.New, 1)\n" +
            "assert(not ok and e == 'invalid arguments to ctor method: UnityEngine.UI.Slider.SliderEvent.New', e)");
    }

    [Fact]
    public void TostringGivesToStringAndNilForNoObject()
    {
        Run("assert(tostring(S.New()) == '" + new UnityEngine.UI.Slider.SliderEvent() + "')\n" +
            "assert(S.__tostring({}) == nil)");
    }
}
