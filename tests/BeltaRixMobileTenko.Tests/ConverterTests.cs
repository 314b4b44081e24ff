/*
 * Serializes and deserializes data classes with Newtonsoft.Json to fix their wire form. Booleans
 * travel as the strings "1" and "0", an unset condition is left out, and byte arrays travel as
 * base64.
 */
using BeltaRix.MobileTenko.Data.ClientSokutei;
using BeltaRix.MobileTenko.Data.Master;
using Newtonsoft.Json;
using Xunit;

namespace BeltaRixMobileTenko.Tests
{
    public class ConverterTests
    {
        [Fact]
        public void FlagsTravelAsOneAndZeroAndAnUnsetConditionIsNotSent()
        {
            // False is still written, as "0", while the untouched sakujo_flag is not written at
            // all, so false and unset stay distinguishable.
            var json = JsonConvert.SerializeObject(new TenkoJunbanSetteiParameter { SakujoFlagMatch = false, SkipKanoFlag = true });

            Assert.Contains("\"sakujo_flag_match\":\"0\"", json);
            Assert.Contains("\"skip_kano_flag\":\"1\"", json);
            Assert.DoesNotContain("\"sakujo_flag\"", json);
        }

        [Fact]
        public void FlagsAreReadInEveryFormTheServerMaySend()
        {
            // Wraps one raw JSON value, so the cases below differ only in the form of the flag:
            // quoted, bare boolean, bare number or upper-case text.
            bool Read(string value) => JsonConvert.DeserializeObject<TenkoJunbanSetteiEntity>($"{{\"skip_kano_flag\":{value}}}").SkipKanoFlag;

            Assert.True(Read("\"1\""));
            Assert.False(Read("\"0\""));
            Assert.True(Read("true"));
            Assert.False(Read("0"));
            Assert.True(Read("\"TRUE\""));
            // A JSON null on the nullable condition reads back as null, not false.
            Assert.Null(JsonConvert.DeserializeObject<TenkoJunbanSetteiParameter>("{\"sakujo_flag_match\":null}").SakujoFlagMatch);
        }

        [Fact]
        public void BytesTravelAsBase64BothWays()
        {
            var photo = new byte[] { 0xFF, 0xD8, 0x00, 0x7F };
            var json = JsonConvert.SerializeObject(new AlcoholSokuteiParameter { JomuinAlcoholCheckJiGazo = photo });

            // Checks the encoded text and that decoding returns the same bytes.
            Assert.Contains("\"/9gAfw==\"", json);
            Assert.Equal(photo, JsonConvert.DeserializeObject<AlcoholSokuteiParameter>(json).JomuinAlcoholCheckJiGazo);
        }
    }
}
