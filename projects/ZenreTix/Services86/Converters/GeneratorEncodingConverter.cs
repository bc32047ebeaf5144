/*
 * Maps GeneratorEncoding values by number between the ZenreTix.Data enum and the unqualified enum,
 * one at a time or as whole arrays. Each array method allocates a result of the same length and
 * fills each slot through the single-value method of the same name.
 */
namespace ZenreTix.Services86.Converters
{
  public static class GeneratorEncodingConverter
  {
    public static GeneratorEncoding ToServices86(this ZenreTix.Data.GeneratorEncoding source)
    {
      // The value goes through int and then short, so only numbers from -32768 to 32767 reach the
      // target unchanged.
      return (GeneratorEncoding)(short)(int)source;
    }

    public static ZenreTix.Data.GeneratorEncoding FromServices86(this GeneratorEncoding source)
    {
      return (ZenreTix.Data.GeneratorEncoding)(short)(int)source;
    }

    public static GeneratorEncoding[] ToServices86(this ZenreTix.Data.GeneratorEncoding[] source)
    {
      // An empty source gives an empty result; a null source throws NullReferenceException when
      // source.Length is read.
      GeneratorEncoding[] generatorEncodingArray = new GeneratorEncoding[source.Length];
      for (int index = 0; index < source.Length; ++index)
        generatorEncodingArray[index] = source[index].ToServices86();
      return generatorEncodingArray;
    }

    public static ZenreTix.Data.GeneratorEncoding[] FromServices86(
      this GeneratorEncoding[] source)
    {
      ZenreTix.Data.GeneratorEncoding[] generatorEncodingArray = new ZenreTix.Data.GeneratorEncoding[source.Length];
      for (int index = 0; index < source.Length; ++index)
        generatorEncodingArray[index] = source[index].FromServices86();
      return generatorEncodingArray;
    }
  }
}
