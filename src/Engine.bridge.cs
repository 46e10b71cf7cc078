/*
 * Static entry points for process-wide native engine state: setup with a license key, pause and
 * resume, and queries for validation state, error text, version, name and variant. initialize
 * checks the native schema hash first and only then converts the key and calls native
 * initialization. The string getters receive a native string pointer through an out parameter and
 * convert it with the scope's allocator before the scope ends.
 */
using System;
using AOT;
using UnityEngine.Scripting;
using Int8 = System.SByte;
using Int16 = System.Int16;
using Int32 = System.Int32;
using Int64 = System.Int64;
using Float32 = System.Single;
using Float64 = System.Double;

namespace easyar
{
internal class Engine
{
    public static Int32 schemaHash()
    {
        using (new Detail.AutoRelease())
        {
            var _ret = Detail.easyar_Engine_schemaHash();
            return _ret;
        }
    }

    public static bool initialize(string licenseKey)
    {
        // The native schema hash must equal this fixed value or InvalidOperationException is
        // thrown before the license key is converted; this check calls the native function
        // directly, outside any AutoRelease scope, rather than through schemaHash().
        if (Detail.easyar_Engine_schemaHash() != -2037994303)
            throw new global::System.InvalidOperationException("SchemaHashNotMatched");
        using (var __allocator = new Detail.AutoRelease())
        {
            var _ret = Detail.easyar_Engine_initialize(Detail.String_to_c(__allocator, licenseKey));
            return _ret;
        }
    }

    public static void onPause()
    {
        using (new Detail.AutoRelease())
        {
            Detail.easyar_Engine_onPause();
        }
    }

    public static void onResume()
    {
        using (new Detail.AutoRelease())
        {
            Detail.easyar_Engine_onResume();
        }
    }

    public static ValidationState validationState()
    {
        using (new Detail.AutoRelease())
        {
            var _ret = Detail.easyar_Engine_validationState();
            return _ret;
        }
    }

    public static string errorMessage()
    {
        using (var __allocator = new Detail.AutoRelease())
        {
            global::System.IntPtr _result;
            // The out pointer is turned into a managed string by String_from_c while the allocator
            // is still open, and only that managed string leaves the block.
            Detail.easyar_Engine_errorMessage(out _result);
            var _ret = Detail.String_from_c(__allocator, _result);
            return _ret;
        }
    }

    public static string versionString()
    {
        using (var __allocator = new Detail.AutoRelease())
        {
            global::System.IntPtr _result;
            Detail.easyar_Engine_versionString(out _result);
            var _ret = Detail.String_from_c(__allocator, _result);
            return _ret;
        }
    }

    public static string name()
    {
        using (var __allocator = new Detail.AutoRelease())
        {
            global::System.IntPtr _result;
            Detail.easyar_Engine_name(out _result);
            var _ret = Detail.String_from_c(__allocator, _result);
            return _ret;
        }
    }

    public static string variant()
    {
        using (var __allocator = new Detail.AutoRelease())
        {
            global::System.IntPtr _result;
            Detail.easyar_Engine_variant(out _result);
            var _ret = Detail.String_from_c(__allocator, _result);
            return _ret;
        }
    }

    /// <summary>
    /// Takes the key, package name and variant as separate strings, all converted with one
    /// allocator, plus the target operating system, and returns the native bool.
    /// </summary>
    public static bool isLicenseKeyMatched(string licenseKey, string packageName, string variant, EngineOperatingSystem operatingSystem)
    {
        using (var __allocator = new Detail.AutoRelease())
        {
            var _ret = Detail.easyar_Engine_isLicenseKeyMatched(Detail.String_to_c(__allocator, licenseKey), Detail.String_to_c(__allocator, packageName), Detail.String_to_c(__allocator, variant), operatingSystem);
            return _ret;
        }
    }

    public static void enableEyewearSupport()
    {
        using (new Detail.AutoRelease())
        {
            Detail.easyar_Engine_enableEyewearSupport();
        }
    }
}
} // namespace easyar
