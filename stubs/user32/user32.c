/* STAND-IN for the four user32 calls with which PreviewEnabledOpenFileDialog reads the open
 * dialog's file list (FindWindow, FindWindowEx, GetDlgItem, SendMessage). There is no Windows
 * dialog here: each call is answered by User32Stub.Windows, a managed class of the running
 * program that looks at its own forms, reached through Mono's embedding API. The mono executable
 * exports those functions, so this library links against nothing. Built into libuser32.so and
 * mapped in by PowerInteractPoint.exe.config. */
#include <stddef.h>
#include <stdint.h>

typedef struct _MonoObject MonoObject;
extern void *mono_domain_get(void);
extern void *mono_assembly_name_new(const char *name);
extern void *mono_assembly_loaded(void *aname);
extern void *mono_assembly_get_image(void *assembly);
extern void *mono_class_from_name(void *image, const char *name_space, const char *name);
extern void *mono_class_get_method_from_name(void *klass, const char *name, int param_count);
extern MonoObject *mono_runtime_invoke(void *method, void *obj, void **params, MonoObject **exc);
extern void *mono_string_new(void *domain, const char *text);
extern void *mono_object_unbox(MonoObject *obj);

/* Runs User32Stub.Windows.<name>; its result, unboxed, or NULL. */
static void *call(const char *name, int count, void **params)
{
    MonoObject *exc = NULL, *result;
    void *assembly = mono_assembly_loaded(mono_assembly_name_new("PowerInteractPoint"));
    void *klass = assembly ? mono_class_from_name(mono_assembly_get_image(assembly), "User32Stub", "Windows") : NULL;
    void *method = klass ? mono_class_get_method_from_name(klass, name, count) : NULL;
    if (!method) return NULL;
    result = mono_runtime_invoke(method, NULL, params, &exc);
    return exc || !result ? NULL : mono_object_unbox(result);
}

static void *text(const char *s) { return s ? mono_string_new(mono_domain_get(), s) : NULL; }

void *FindWindow(const char *cls, const char *title)
{
    void *params[] = { text(cls), text(title) };
    void **r = call("FindWindow", 2, params);
    return r ? *r : NULL;
}

void *FindWindowEx(void *parent, void *after, const char *cls, const char *title)
{
    void *params[] = { &parent, &after, text(cls), text(title) };
    void **r = call("FindWindowEx", 4, params);
    return r ? *r : NULL;
}

void *GetDlgItem(void *dialog, int id)
{
    void *params[] = { &dialog, &id };
    void **r = call("GetDlgItem", 2, params);
    return r ? *r : NULL;
}

int SendMessage(void *window, unsigned int msg, intptr_t wparam, intptr_t lparam)
{
    void *params[] = { &window, &msg, &wparam, &lparam };
    int *r = call("SendMessage", 4, params);
    return r ? *r : 0;
}
