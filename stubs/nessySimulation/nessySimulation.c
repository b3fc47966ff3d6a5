/* Stand-in for the safety controller's simulator nessySimulation.dll (native, Windows only), which the logic editor
   host (080, NYLogicEngineProvider) drives through nessy_saRead/nessy_saWrite. Built for Linux as
   libnessySimulation.so, the name Mono finds for DllImport("nessySimulation.dll") beside the calling assembly.
   It keeps what is written to each object and answers reads from it; it does not compute the controller's logic.

   Mono 6.8 makes no SAFEARRAY for these byte[] signatures (it loads no liboleaut32.so, whether MONO_COM is set or
   not): the argument arrives as a pointer to the array's bytes, its length in the word before them, and the returned
   pointer is taken as the managed byte[] itself, so replies are made with the runtime's mono_array_new. */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

extern void *mono_domain_get(void);
extern void *mono_get_byte_class(void);
extern void *mono_array_new(void *domain, void *klass, uintptr_t n);
extern char *mono_array_addr_with_size(void *array, int size, uintptr_t index);

enum { Ok, ObjectDoesNotExist, InvalidObjectNumber, ReadNotSupported, WriteNotSupported, InvalidCommand,
       InvalidParamLength };
enum { Info = 1, Control, ConfigData, ProcessData, DiagspaceData, ErrorSpace, ObjectCount };
enum { Init = 1, Configure, ChangeToIdle, ChangeToExec, Reset, Run, SetExecutionTime };
enum { Off, Initialized, Configured, Idle, Exec };
enum { AreaSize = 65536 };

typedef struct { unsigned char *data; uintptr_t length; } Buffer;

static Buffer objects[ObjectCount]; /* ConfigData, ProcessData, DiagspaceData, ErrorSpace as written */
static unsigned char state;
static uint16_t executionTime;
static uint32_t cycles;

/* The reply: a result byte, then the payload. */
static void *reply(unsigned char result, const void *payload, uintptr_t length)
{
  void *array = mono_array_new(mono_domain_get(), mono_get_byte_class(), length + 1);
  char *bytes = mono_array_addr_with_size(array, 1, 0);
  bytes[0] = result;
  if (length)
    memcpy(bytes + 1, payload, length);
  return array;
}

static void keep(Buffer *buffer, const unsigned char *data, uintptr_t length)
{
  buffer->data = realloc(buffer->data, length ? length : 1);
  buffer->length = length;
  if (length)
    memcpy(buffer->data, data, length);
}

/* Control commands {command, lsb, msb}; the reply holds the result and an error code: 0, or the state in which the
   device refused the command. */
static void *control(const unsigned char *command, uintptr_t length)
{
  unsigned char allowed;
  if (length != 3)
    return reply(InvalidParamLength, &state, 1);
  switch (command[0])
  {
    case Init: allowed = 1; state = Initialized; cycles = 0; break;
    case Configure: allowed = state >= Initialized && objects[ConfigData].length; if (allowed) state = Configured; break;
    case ChangeToIdle: allowed = state >= Configured; if (allowed) state = Idle; break;
    case ChangeToExec: allowed = state >= Configured; if (allowed) state = Exec; break;
    case Reset: allowed = state >= Configured; if (allowed) { state = Configured; cycles = 0; } break;
    case Run: allowed = state == Exec; cycles += allowed; break;
    case SetExecutionTime: allowed = 1; executionTime = command[1] | command[2] << 8; break;
    default: return reply(InvalidCommand, &state, 1);
  }
  return allowed ? reply(Ok, "", 1) : reply(InvalidCommand, &state, 1);
}

void *nessy_saRead(unsigned char object, const unsigned char *data)
{
  if (object == Info)
  {
    /* state, execution time (ms) and cycles run, little-endian */
    unsigned char info[7] = { state, executionTime, executionTime >> 8, cycles, cycles >> 8, cycles >> 16, cycles >> 24 };
    return reply(Ok, info, sizeof info);
  }
  if (object == Control)
    return reply(ReadNotSupported, 0, 0);
  if (object == ErrorSpace && !objects[ErrorSpace].length)
    return reply(Ok, "\0\0\0\0", 4); /* runtime error number 0, no entries */
  if ((object == ProcessData || object == DiagspaceData) && !objects[object].data)
  {
    /* never written: the device's data area as configured, all zero (the editor reads only what its program lays
       out; the stand-in does not know that layout, so it answers with zeroed memory of a fixed size) */
    static unsigned char zeroArea[AreaSize];
    return reply(Ok, zeroArea, AreaSize);
  }
  if (object > Control && object < ObjectCount)
    return reply(Ok, objects[object].data, objects[object].length);
  return reply(ObjectDoesNotExist, 0, 0);
}

void *nessy_saWrite(unsigned char object, const unsigned char *data)
{
  uintptr_t length = data ? ((const uintptr_t *)data)[-1] : 0;
  if (object == Control)
    return control(data, length);
  if (object == ProcessData)
  {
    /* {0, 0, count lsb, count msb, count bytes of process data} */
    if (length < 4 || length - 4 != (uintptr_t)(data[2] | data[3] << 8))
      return reply(InvalidParamLength, 0, 0);
    keep(&objects[ProcessData], data + 4, length - 4);
    return reply(Ok, 0, 0);
  }
  if (object >= ConfigData && object < ObjectCount)
  {
    keep(&objects[object], data, length);
    return reply(Ok, 0, 0);
  }
  return reply(object == Info ? WriteNotSupported : ObjectDoesNotExist, 0, 0);
}
