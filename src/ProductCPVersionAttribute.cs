using System;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [AttributeUsage(AttributeTargets.Method, Inherited = true, AllowMultiple = true)]
    public class ProductCPVersionAttribute : Attribute
    {
        private readonly ProductCPVersionSection _productCPVersion = new ProductCPVersionSection();

        /// <summary>
        /// Gives the parsed start and end range behind the Version setter.
        /// </summary>
        public ProductCPVersionSection ProductCPVersoin { get { return this._productCPVersion; } }

        public ProductFamily Product
        {
            get { return this._productCPVersion.Product; }
            set { this._productCPVersion.Product = value; }
        }

        public string Version
        {
            // The getter returns only the start version, so "R06.08-R07.00" reads back as
            // "R06.08.00", not the range. A set value with no start ("-R07.00") makes the getter
            // throw.
            get { return this._productCPVersion.StartVersion.ToString(); }
            set { this._productCPVersion.CPVersionString = value; }
        }
    }
}
