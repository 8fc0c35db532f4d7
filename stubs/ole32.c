/* Stand-in for the COM runtime's class creation (ole32) where there is no Windows COM:
   CoCreateInstance asks the class factory that the host stand-in registered. */
typedef int (*Factory)(const void *clsid, void **ppv);

static Factory factory;

void RegisterClassFactory(Factory f) { factory = f; }

int CoCreateInstance(const void *clsid, void *outer, unsigned ctx, const void *iid, void **ppv)
{
    return factory ? factory(clsid, ppv) : (int)0x80040154;
}
