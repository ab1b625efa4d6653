using System;


namespace NorneLor.Model.Utils
{
  /// <summary>
  /// Represents a string with maximum length restricition.
  /// 
  /// </summary>
  [Serializable()]
  public class RestrictedLengthString
  {
    private const int MAX_LENGTH = 255;
    private string value;

    /// <summary>
    /// Validation throws before assignment, so value is never null or empty once constructed.
    /// Equals, GetHashCode and ToString rely on that.
    /// </summary>
    public RestrictedLengthString(string stringValue)
    {
      ValidateName(stringValue);

      value = stringValue;
    }

    /// <summary>
    /// Gets the maximum length allowed for any object of this type.
    /// </summary>
    public static int MaxLength
    {
      get{ return RestrictedLengthString.MAX_LENGTH; }
    }

    /// <summary>
    /// Indicates whether some other object is "equal to" this one.
    /// </summary>
    /// <param name="obj">The other object being compared.</param>
    /// <returns>True if the objects are equal.</returns>
    public override bool Equals(Object obj)
    {
      RestrictedLengthString other = obj as RestrictedLengthString;
      if (other != null)
      {
        return value.Equals(other.value);
      }

      // A plain string with the same characters compares equal here, because string.Equals gets
      // the raw object.
      return value.Equals(obj);
    }

    /// <summary>
    /// Returns a hash code for this string.
    /// </summary>
    /// <returns>The hash code for this object.</returns>
    public override int GetHashCode()
    {
      return value.GetHashCode();
    }

    /// <summary>
    /// Converts a restricted length string into a regular string (via implicit casting).
    /// </summary>
    /// <param name="r">Source string to convert to regular string.</param>
    /// <returns>The underlying regular string.</returns>
    public static implicit operator string(RestrictedLengthString r)
    {
      // A null reference throws here rather than converting to a null string.
      if (r == null)throw new ArgumentNullException("r");

      return r.Value;
    }

    /// <summary>
    /// Converts a regular string into a restricted length string (via implicit casting).
    /// </summary>
    /// <param name="s">Source string to convert.</param>
    /// <returns>The converted restricted length string.</returns>
    /// <exception cref="ArgumentException">Thrown if the source string is null.</exception>
    /// <exception cref="ArgumentException">Thrown if the source string is larger than the maximum allowed length.</exception>
    public static implicit operator RestrictedLengthString(string s)
    {
      // This implicit conversion can throw, so assigning an ordinary string may fail at runtime
      // with an empty, overlong or control-character input.
      return new RestrictedLengthString(s);
    }

    /// <summary>
    /// Returns a representation of this object as a string.
    /// </summary>
    /// <returns>The string representation.</returns>
    public override string ToString()
    {
      return value;
    }

    /// <summary>
    /// Gets/sets the underlying regular string.
    /// </summary>
    /// <exception cref="ArgumentException">Thrown if an attempt is being made to set a string with no characters or if it is larger in length than the maximum allowed size.</exception>
    public string Value
    {
      get { return value; }
      set
      {
        // Validation runs before assignment, so a rejected set keeps the previous value.
        ValidateName(value);
        this.value = value;
      }
    }


    private void ValidateName(string stringToCheck)
    {
      #region Precondition Assertions

      // The null test must run before reading Length. Length counts UTF-16 code units, so 255
      // units pass and 256 throw.
      if (string.IsNullOrEmpty(stringToCheck) || stringToCheck.Length > RestrictedLengthString.MAX_LENGTH)
      {
        throw new ArgumentException("Invalid Parameter name", "Value");
      }

      #endregion	

      for (int idx = 0; idx < stringToCheck.Length; ++idx)
      {
        char ch = stringToCheck[idx];
        // Rejects U+0000 to U+001F and the two code units above U+FFFD. Each UTF-16 code unit is
        // checked on its own, so surrogate pairs pass.
        if (ch < ' ' || ch > '\uFFFD')
        {
          throw new ArgumentOutOfRangeException("Value: " + ch);
        }
      }
    }
  }
}
