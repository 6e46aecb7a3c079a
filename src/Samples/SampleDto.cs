/*
 * Holds the single integer Value returned by both ISampleAppService calls.
 */
namespace QuaviNia.XTime.DouYin.API.Samples
{
    public class SampleDto
    {
        public int Value { get; set; }
    }
}
