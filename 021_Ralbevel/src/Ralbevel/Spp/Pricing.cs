namespace Ralbevel.Spp {

  using System;

  /// <summary>
  /// Provides a way to communicate full pricing entities
  /// </summary>
  [Serializable]
  public class Pricing {

    #region Public Member Variables

    /// <summary>
    /// Gets or sets the price.
    /// </summary>
    /// <value>The price.</value>
    public double Price;

    /// <summary>
    /// Gets or sets the currencycode
    /// </summary>
    /// <value>currency code.</value>
    public string CurrencyCode;

    /// <summary>
    /// Gets or sets the VAT rate.
    /// </summary>
    /// <value>The VAT rate.</value>
    public double VATRate;

    /// <summary>
    /// The constructor sets nothing, so every field holds its type default: 0, null or false.
    /// </summary>
    public bool IsEdited;

    #endregion Public Member Variables

    /// <summary>
    /// Constructor for the class 
    /// </summary>
    public Pricing() {
    }
  }
}
