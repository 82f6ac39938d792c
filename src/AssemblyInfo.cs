using System;
using System.Reflection;
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo( "Backend.Tests" )]

/// <summary>
///     Help class for the dynamic part of the the <tt>VersionDialog</tt>.
/// </summary>
internal class AssemblyInfo {
    /// <summary>
    ///     The assembly to inspect.
    /// </summary>
    private readonly Assembly assembly;

    /// <summary>
    ///     Creates a new instance of this class.
    /// </summary>
    /// <param name="assembly">the assembly to inspect.</param>
    [MethodImplAttribute( MethodImplOptions.NoInlining )]
    public AssemblyInfo( Assembly assembly ) {
        this.assembly = assembly;
        Copyright = assembly.GetCustomAttribute<AssemblyCopyrightAttribute>()?.Copyright;
        Trademark = assembly.GetCustomAttribute<AssemblyTrademarkAttribute>()?.Trademark;
        Version = assembly.GetName().Version;
        Product = assembly.GetCustomAttribute<AssemblyProductAttribute>()?.Product;
        Company = assembly.GetCustomAttribute<AssemblyCompanyAttribute>()?.Company;
    }

    /// <summary>
    ///     Returns the copyright string, if there is one.
    /// </summary>
    /// <value>Assembly copyright.</value>
    public string Copyright {
        [MethodImplAttribute( MethodImplOptions.NoInlining )]
        get;
    }

    /// <summary>
    ///     Returns the trademark string.
    /// </summary>
    /// <value>Assembly trademark.</value>
    public string Trademark {
        [MethodImplAttribute( MethodImplOptions.NoInlining )]
        get;
    }

    /// <summary>
    ///     Returns the version information.
    /// </summary>
    /// <value>Assembly version.</value>
    public Version Version {
        [MethodImplAttribute( MethodImplOptions.NoInlining )]
        get;
    }

    /// <summary>
    ///     Returns the product name.
    /// </summary>
    /// <value>Assembly product name.</value>
    public string Product {
        [MethodImplAttribute( MethodImplOptions.NoInlining )]
        get;
    }

    /// <summary>
    ///     Returns the company name.
    /// </summary>
    /// <value>Assembly company name.</value>
    public string Company {
        [MethodImplAttribute( MethodImplOptions.NoInlining )]
        get;
    }
}
