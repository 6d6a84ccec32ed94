/*
 * A method attribute, allowed several times on one method, whose Version property reads and writes
 * the ReleaseVersion string of the section it creates and exposes through ReleaseVersoin.
 */
namespace Pritatro.CommonCPS.Server.EntityModel
{
    using System;

    /// <summary>
    /// for alw and agy
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, Inherited = true, AllowMultiple = true)]
    public class ReleaseVersionAttribute : Attribute
    {
        private readonly ReleaseVersionSection _releaseVersion = new ReleaseVersionSection();

        public ReleaseVersionSection ReleaseVersoin { get { return this._releaseVersion; } }

        public string Version
        {
            get { return this._releaseVersion.ReleaseVersion; }
            set { this._releaseVersion.ReleaseVersion = value; }
        }
    }
}
