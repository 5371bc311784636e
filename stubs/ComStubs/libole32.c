/* Stands in for Windows COM activation: CoCreateInstance of "ole32.dll" hands the request to the
   managed factory that ComServer.Register stored here. */
typedef int (*factory_fn)(const void *clsid, const void *iid, void **ppv);
static factory_fn factory;

void ComStubsSetFactory(factory_fn fn) { factory = fn; }

int CoCreateInstance(const void *clsid, void *outer, unsigned int context, const void *iid, void **ppv)
{
	*ppv = 0;
	return factory ? factory(clsid, iid, ppv) : (int)0x80040154;
}
