using Xunit;

public unsafe class HostTests {
    public HostTests() {
        Module1.RegisterErrorCallback();
    }

    [Fact]
    public void TryAddUnsignedAddsOrRefusesAnOverflow() {
        uint result = 7u;
        Assert.Equal(-2147024809, Module1.TryAddUnsigned(&result, 0xfffffff0u, 0x20u));
        Assert.Equal(7u, result);
        Assert.Equal(0, Module1.TryAddUnsigned(&result, 0xfffffff0u, 0xfu));
        Assert.Equal(0xffffffffu, result);
    }
}
