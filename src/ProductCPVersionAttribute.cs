/*
 * A method attribute, allowed several times on one method, that keeps a product family and a
 * version range in its own ProductCPVersionSection and passes both properties straight through to
 * it.
 */
using System;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [AttributeUsage(AttributeTargets.Method, Inherited = true, AllowMultiple = true)]
    public class ProductCPVersionAttribute : Attribute
    {
        private readonly ProductCPVersionSection _productCPVersion = new ProductCPVersionSection();

        public ProductCPVersionSection ProductCPVersoin { get { return this._productCPVersion; } }

        public ProductFamily Product
        {
            get { return this._productCPVersion.Product; }
            set { this._productCPVersion.Product = value; }
        }

        public string Version
        {
            // Reads back the range that was set, normalised: "R06.08-R07.00" gives
            // "R06.08.00-R07.00.00".
            get { return this._productCPVersion.CPVersionString; }
            // An empty or whitespace value throws InvalidDataContractException from the section's
            // setter.
            set { this._productCPVersion.CPVersionString = value; }
        }
    }
}
