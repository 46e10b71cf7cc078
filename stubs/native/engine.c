/* Replacement for the native engine entry points. The licence check stays in force: every key is
 * refused. The schema hash is the one the wrapper checks, as this stand-in implements that schema. */
#include "native.h"

enum { Successful = 0, Pending = 1, Failed = 2 };

static int validation_state = Pending;
static const char *error_message = "";
static bool paused;
static bool eyewear_support;

EXPORT int easyar_Engine_schemaHash(void) { return -2037994303; }

EXPORT bool easyar_Engine_initialize(Object *licenseKey)
{
    (void)licenseKey;
    validation_state = Failed;
    error_message = "The licence key was refused: this stand-in accepts no key.";
    return false;
}

EXPORT bool easyar_Engine_isLicenseKeyMatched(Object *licenseKey, Object *packageName, Object *variant, int operatingSystem)
{
    (void)licenseKey, (void)packageName, (void)variant, (void)operatingSystem;
    return false;
}

EXPORT int easyar_Engine_validationState(void) { return validation_state; }
EXPORT void easyar_Engine_errorMessage(Object **result) { *result = string_new(error_message); }
EXPORT void easyar_Engine_versionString(Object **result) { *result = string_new("0.0.0-stand-in"); }
EXPORT void easyar_Engine_name(Object **result) { *result = string_new("native stand-in"); }
EXPORT void easyar_Engine_variant(Object **result) { *result = string_new("stand-in"); }
EXPORT void easyar_Engine_onPause(void) { paused = true; }
EXPORT void easyar_Engine_onResume(void) { paused = false; }
EXPORT void easyar_Engine_enableEyewearSupport(void) { eyewear_support = true; }

EXPORT bool stub_Engine_paused(void) { return paused; }
EXPORT bool stub_Engine_eyewearSupport(void) { return eyewear_support; }
