/* Stand-in for MFC's application, dialog and control classes (see native.h). */
#include "native.h"

static void* the_app;

void* THISCALL cjg(void* app, const char* appName) {
    the_app = app;
    return app;
}

int THISCALL cic(void* app) { return 1; }
