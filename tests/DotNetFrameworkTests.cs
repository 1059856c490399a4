/*
 * Checks what DotNetFramework's Min, Max, Count, Last and Contains should return, including which
 * inputs must raise ArgumentOutOfRangeException. xUnit builds a new class instance for each test,
 * so the shared field is never reused between tests.
 */
using System;
using System.Collections.Generic;
using Compatibility;
using Xunit;

public class DotNetFrameworkTests
{
    readonly DotNetFramework framework = new DotNetFramework();

    [Fact]
    public void MinAndMaxOfListAndArray()
    {
        Assert.Equal(2, framework.Min(new List<int> { 4, 2, 7 }));
        Assert.Equal(2, framework.Min(new[] { 4, 2, 7 }));
        Assert.Equal(7, framework.Max(new List<int> { 4, 2, 7 }));
        Assert.Equal(7, framework.Max(new[] { 4, 2, 7 }));
        // Two plain objects have no order to compare by. The tests expect this case to raise
        // ArgumentOutOfRangeException, the same type used for empty or null input.
        object[] unordered = { new object(), new object() };
        Assert.Throws<ArgumentOutOfRangeException>(() => framework.Min(unordered));
        Assert.Throws<ArgumentOutOfRangeException>(() => framework.Max(unordered));
    }

    [Fact]
    public void NullItemIsMinButNotMax()
    {
        // Null is expected to rank below every string: Min returns it, while Max picks "b" over
        // "a" and passes over the null.
        string[] values = { "b", null, "a" };
        Assert.Null(framework.Min(values));
        Assert.Equal("b", framework.Max(values));
    }

    [Fact]
    public void CountOfListArrayAndObjectArray()
    {
        Assert.Equal(3, framework.Count(new List<int> { 4, 2, 7 }));
        Assert.Equal(2, framework.Count(new[] { "a", "b" }));
        // Null and mixed-type items count like any other item, giving 4.
        Assert.Equal(4, framework.Count(new object[] { 1, "a", null, 2.0 }));
    }

    [Fact]
    public void LastOfList()
    {
        Assert.Equal(7, framework.Last(new List<int> { 4, 2, 7 }));
    }

    [Fact]
    public void ContainsValueAndNull()
    {
        // Contains compares by equality, and null must match too, but only when the array actually
        // holds a null.
        Assert.True(framework.Contains(new[] { 4, 2, 7 }, 2));
        Assert.False(framework.Contains(new[] { 4, 2, 7 }, 5));
        Assert.True(framework.Contains(new[] { "a", null }, null));
        Assert.False(framework.Contains(new[] { "a" }, null));
    }

    [Fact]
    public void EmptyOrNullInputGivesArgumentOutOfRange()
    {
        // Empty and null collections must raise the same exception type, which is the one type the
        // example program catches.
        Assert.Throws<ArgumentOutOfRangeException>(() => framework.Min(new List<int>()));
        Assert.Throws<ArgumentOutOfRangeException>(() => framework.Max(new List<int>()));
        Assert.Throws<ArgumentOutOfRangeException>(() => framework.Last(new List<int>()));
        Assert.Throws<ArgumentOutOfRangeException>(() => framework.Min((List<int>)null));
        Assert.Throws<ArgumentOutOfRangeException>(() => framework.Max((List<int>)null));
        Assert.Throws<ArgumentOutOfRangeException>(() => framework.Count((List<int>)null));
        Assert.Throws<ArgumentOutOfRangeException>(() => framework.Count((int[])null));
        Assert.Throws<ArgumentOutOfRangeException>(() => framework.Contains((int[])null, 1));
    }
}
