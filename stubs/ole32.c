/* Stand-in for the COM runtime's activation (ole32): CoCreateInstance hands each request to the
   factory that RegisterActivation set, and with none set no class is registered. */
typedef int (*Factory)(const void *clsid, const void *iid, void **ppv);
static Factory factory;

void RegisterActivation(Factory f) { factory = f; }

int CoCreateInstance(const void *clsid, void *outer, unsigned context, const void *iid, void **ppv)
{
    return factory ? factory(clsid, iid, ppv) : (int)0x80040154;
}
