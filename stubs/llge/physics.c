/* Stands in for the physics of the native library "llge" (Box2D behind a factory, worlds, bodies,
 * fixtures, shapes, fixed joints and contact iterators). Bodies keep the position, rotation and
 * velocity they are given, and a world step moves every non-static body by its velocity times
 * the step; fixtures and joints keep their settings. There is no collision detection: contacts
 * are never made (a contact iterator is always at its end, contact counters are 0) and ray casts
 * and overlap tests find nothing. */
#include "llge_stub.h"

enum { BODY_STATIC = 1, BODY_DYNAMIC = 2, BODY_KINEMATIC = 3 };
enum { SHAPE_CIRCLE = 1, SHAPE_BOX, SHAPE_POLYGON, SHAPE_EDGE };

/* The fixture config as PhysicsFixtureConfig in llge.EnumsAndStructs.cs lays it out. */
typedef struct
{
	float density;
	float friction;
	float bonce;
	unsigned int collidesWith;
	unsigned int collisionGroup;
	unsigned int isSensor;
} PhysicsFixtureConfig;

typedef struct
{
	int kind;
	int type;
	float geometry[5];
	llge_points vertices;
} PhysicalShape;

typedef struct PhysicalFixture
{
	int kind;
	struct PhysicalBody *body;
	struct PhysicalFixture *next;
	PhysicalShape shape;
	float density;
	float friction;
	float bonce;
	int sensor;
	unsigned int collidesWith;
	unsigned int collisionGroup;
	unsigned int pausedGroups;
	unsigned short raycastGroup;
} PhysicalFixture;

typedef struct
{
	int kind;
	struct PhysicalBody *body;
} PhysicalContactIterator;

typedef struct PhysicalBody
{
	int kind;
	struct PhysicalWorld *world;
	struct PhysicalBody *next;
	int type;
	int fixedRotation;
	float x;
	float y;
	float rotation;
	float velocityX;
	float velocityY;
	PhysicalContactIterator *iterator;
	PhysicalFixture *fixtures;
} PhysicalBody;

typedef struct PhysicalFixedJoint
{
	int kind;
	struct PhysicalFixedJoint *next;
	PhysicalBody *ground;
	PhysicalBody *body;
	float targetX;
	float targetY;
	float maxForce;
	float frequency;
	float dampingRatio;
} PhysicalFixedJoint;

typedef struct PhysicalWorld
{
	int kind;
	float scaleDimensions;
	float scaleVelocity;
	PhysicalBody *bodies;
	PhysicalFixedJoint *joints;
} PhysicalWorld;

typedef struct
{
	int kind;
	float scaleDimensions;
	float scaleVelocity;
} PhysicalFactory;

/* ---- factory and shapes ---- */

void *createPhysicalFactory(float scaleDimensions, float scaleVelocity)
{
	PhysicalFactory *f = llge_new(sizeof(PhysicalFactory), K_PHYSICAL_FACTORY);
	f->scaleDimensions = scaleDimensions;
	f->scaleVelocity = scaleVelocity;
	return f;
}

void *llge_PhysicalFactory_createPhysicalWorld(void *h)
{
	PhysicalFactory *f = llge_as(h, K_PHYSICAL_FACTORY);
	PhysicalWorld *w = llge_new(sizeof(PhysicalWorld), K_PHYSICAL_WORLD);
	w->scaleDimensions = f == NULL ? 1 : f->scaleDimensions;
	w->scaleVelocity = f == NULL ? 1 : f->scaleVelocity;
	return w;
}

static PhysicalShape *new_shape(int type, float a, float b, float c, float d, float e)
{
	PhysicalShape *s = llge_new(sizeof(PhysicalShape), K_PHYSICAL_SHAPE);
	s->type = type;
	s->geometry[0] = a;
	s->geometry[1] = b;
	s->geometry[2] = c;
	s->geometry[3] = d;
	s->geometry[4] = e;
	return s;
}

void *llge_PhysicalFactory_createCircleShape(void *h, float x, float y, float r)
{
	(void)h;
	return new_shape(SHAPE_CIRCLE, x, y, r, 0, 0);
}

void *llge_PhysicalFactory_createBoxShape(void *h, float x, float y, float rx, float ry, float rotation)
{
	(void)h;
	return new_shape(SHAPE_BOX, x, y, rx, ry, rotation);
}

void *llge_PhysicalFactory_createPolygonShape(void *h, const float *vertices2f, int count)
{
	PhysicalShape *s = new_shape(SHAPE_POLYGON, 0, 0, 0, 0, 0);
	(void)h;
	llge_points_add(&s->vertices, vertices2f, count);
	return s;
}

/* Worlds and shapes made by the factory live on after it. */
void llge_PhysicalFactory_dispose(void *h)
{
	PhysicalFactory *f = llge_as(h, K_PHYSICAL_FACTORY);
	if (f == NULL)
		return;
	f->kind = 0;
	free(f);
}

void llge_PhysicalShape_dispose(void *h)
{
	PhysicalShape *s = llge_as(h, K_PHYSICAL_SHAPE);
	if (s == NULL)
		return;
	llge_points_free(&s->vertices);
	s->kind = 0;
	free(s);
}

/* ---- world ---- */

void *llge_PhysicalWorld_createPhysicalBody(void *h, int type, float x, float y, float rotation, int fixedRotation)
{
	PhysicalWorld *w = llge_as(h, K_PHYSICAL_WORLD);
	PhysicalBody *b;
	if (w == NULL)
		return NULL;
	b = llge_new(sizeof(PhysicalBody), K_PHYSICAL_BODY);
	b->world = w;
	b->type = type;
	b->x = x;
	b->y = y;
	b->rotation = rotation;
	b->fixedRotation = fixedRotation;
	b->iterator = llge_new(sizeof(PhysicalContactIterator), K_CONTACT_ITERATOR);
	b->iterator->body = b;
	b->next = w->bodies;
	w->bodies = b;
	return b;
}

static void free_body(PhysicalBody *b)
{
	PhysicalFixture *f = b->fixtures;
	while (f != NULL)
	{
		PhysicalFixture *next = f->next;
		llge_points_free(&f->shape.vertices);
		f->kind = 0;
		free(f);
		f = next;
	}
	b->iterator->kind = 0;
	free(b->iterator);
	b->kind = 0;
	free(b);
}

/* Removes the body with its fixtures; joints that held it no longer move anything. */
void llge_PhysicalWorld_disposePhysicalBody(void *h, void *body)
{
	PhysicalWorld *w = llge_as(h, K_PHYSICAL_WORLD);
	PhysicalBody *b = llge_as(body, K_PHYSICAL_BODY);
	PhysicalBody **p;
	PhysicalFixedJoint *j;
	if (w == NULL || b == NULL || b->world != w)
		return;
	for (p = &w->bodies; *p != NULL; p = &(*p)->next)
	{
		if (*p == b)
		{
			*p = b->next;
			break;
		}
	}
	for (j = w->joints; j != NULL; j = j->next)
	{
		if (j->ground == b)
			j->ground = NULL;
		if (j->body == b)
			j->body = NULL;
	}
	free_body(b);
}

void *llge_PhysicalWorld_createPhysicalFixedJoint(void *h, void *ground, void *body, float x, float y, float maxForce)
{
	PhysicalWorld *w = llge_as(h, K_PHYSICAL_WORLD);
	PhysicalFixedJoint *j;
	if (w == NULL)
		return NULL;
	j = llge_new(sizeof(PhysicalFixedJoint), K_PHYSICAL_JOINT);
	j->ground = llge_as(ground, K_PHYSICAL_BODY);
	j->body = llge_as(body, K_PHYSICAL_BODY);
	j->targetX = x;
	j->targetY = y;
	j->maxForce = maxForce;
	j->next = w->joints;
	w->joints = j;
	return j;
}

void llge_PhysicalWorld_disposePhysicalJoint(void *h, void *joint)
{
	PhysicalWorld *w = llge_as(h, K_PHYSICAL_WORLD);
	PhysicalFixedJoint *j = llge_as(joint, K_PHYSICAL_JOINT);
	PhysicalFixedJoint **p;
	if (w == NULL || j == NULL)
		return;
	for (p = &w->joints; *p != NULL; p = &(*p)->next)
	{
		if (*p == j)
		{
			*p = j->next;
			j->kind = 0;
			free(j);
			return;
		}
	}
}

/* Moves every dynamic and kinematic body by its velocity over dt; no forces, no collisions. */
void llge_PhysicalWorld_step(void *h, float dt, int velocityIterations, int positionIterations)
{
	PhysicalWorld *w = llge_as(h, K_PHYSICAL_WORLD);
	PhysicalBody *b;
	(void)velocityIterations;
	(void)positionIterations;
	if (w == NULL)
		return;
	for (b = w->bodies; b != NULL; b = b->next)
	{
		if (b->type == BODY_STATIC)
			continue;
		b->x += b->velocityX * dt;
		b->y += b->velocityY * dt;
	}
}

void llge_PhysicalWorld_debugRender(void *h, float x, float y, float width, float height)
{
	(void)h;
	(void)x;
	(void)y;
	(void)width;
	(void)height;
}

/* Nothing is hit, so the result is left as it was. */
llge_bool llge_PhysicalWorld_makeRayCastFirstEx(void *h, float x0, float y0, float x1, float y1, unsigned short raycastMask,
	unsigned int groupMask, int ignoreSensors, void *rayCastResult)
{
	(void)h;
	(void)x0;
	(void)y0;
	(void)x1;
	(void)y1;
	(void)raycastMask;
	(void)groupMask;
	(void)ignoreSensors;
	(void)rayCastResult;
	return 0;
}

void llge_PhysicalWorld_dispose(void *h)
{
	PhysicalWorld *w = llge_as(h, K_PHYSICAL_WORLD);
	if (w == NULL)
		return;
	while (w->bodies != NULL)
	{
		PhysicalBody *next = w->bodies->next;
		free_body(w->bodies);
		w->bodies = next;
	}
	while (w->joints != NULL)
	{
		PhysicalFixedJoint *next = w->joints->next;
		w->joints->kind = 0;
		free(w->joints);
		w->joints = next;
	}
	w->kind = 0;
	free(w);
}

/* ---- body ---- */

#define BODY_FLOAT(name, field) \
	float llge_PhysicalBody_get##name(void *h) \
	{ \
		PhysicalBody *b = llge_as(h, K_PHYSICAL_BODY); \
		return b == NULL ? 0 : b->field; \
	} \
	void llge_PhysicalBody_set##name(void *h, float value) \
	{ \
		PhysicalBody *b = llge_as(h, K_PHYSICAL_BODY); \
		if (b != NULL) \
			b->field = value; \
	}

BODY_FLOAT(VelocityX, velocityX)
BODY_FLOAT(VelocityY, velocityY)
BODY_FLOAT(X, x)
BODY_FLOAT(Y, y)
BODY_FLOAT(Rotation, rotation)

void *llge_PhysicalBody_getContactIterator(void *h)
{
	PhysicalBody *b = llge_as(h, K_PHYSICAL_BODY);
	return b == NULL ? NULL : b->iterator;
}

static PhysicalFixture *add_fixture(void *h, int type, float a, float b, float c, float d, float e, const PhysicsFixtureConfig *config)
{
	PhysicalBody *body = llge_as(h, K_PHYSICAL_BODY);
	PhysicalFixture *f;
	if (body == NULL)
		return NULL;
	f = llge_new(sizeof(PhysicalFixture), K_PHYSICAL_FIXTURE);
	f->body = body;
	f->shape.type = type;
	f->shape.geometry[0] = a;
	f->shape.geometry[1] = b;
	f->shape.geometry[2] = c;
	f->shape.geometry[3] = d;
	f->shape.geometry[4] = e;
	if (config != NULL)
	{
		f->density = config->density;
		f->friction = config->friction;
		f->bonce = config->bonce;
		f->sensor = config->isSensor != 0;
		f->collidesWith = config->collidesWith;
		f->collisionGroup = config->collisionGroup;
	}
	f->next = body->fixtures;
	body->fixtures = f;
	return f;
}

void *llge_PhysicalBody_createEdgeFixture(void *h, float x1, float y1, float x2, float y2, const PhysicsFixtureConfig *config)
{
	return add_fixture(h, SHAPE_EDGE, x1, y1, x2, y2, 0, config);
}

void *llge_PhysicalBody_createCircleFixture(void *h, float x, float y, float r, const PhysicsFixtureConfig *config)
{
	return add_fixture(h, SHAPE_CIRCLE, x, y, r, 0, 0, config);
}

void *llge_PhysicalBody_createBoxFixture(void *h, float x, float y, float rx, float ry, float rotation, const PhysicsFixtureConfig *config)
{
	return add_fixture(h, SHAPE_BOX, x, y, rx, ry, rotation, config);
}

void *llge_PhysicalBody_createPolygonFixture(void *h, const float *vertices2f, int count, const PhysicsFixtureConfig *config)
{
	PhysicalFixture *f = add_fixture(h, SHAPE_POLYGON, 0, 0, 0, 0, 0, config);
	if (f != NULL)
		llge_points_add(&f->shape.vertices, vertices2f, count);
	return f;
}

/* ---- fixture ---- */

void *llge_PhysicalFixture_getNativeInstance(void *h)
{
	return llge_as(h, K_PHYSICAL_FIXTURE);
}

int llge_PhysicalFixture_getContactsCounter(void *h)
{
	(void)h;
	return 0;
}

#define FIXTURE_FIELD(type, name, field) \
	type llge_PhysicalFixture_get##name(void *h) \
	{ \
		PhysicalFixture *f = llge_as(h, K_PHYSICAL_FIXTURE); \
		return f == NULL ? 0 : f->field; \
	} \
	void llge_PhysicalFixture_set##name(void *h, type value) \
	{ \
		PhysicalFixture *f = llge_as(h, K_PHYSICAL_FIXTURE); \
		if (f != NULL) \
			f->field = value; \
	}

FIXTURE_FIELD(float, Density, density)
FIXTURE_FIELD(float, Friction, friction)
FIXTURE_FIELD(float, Bonce, bonce)
FIXTURE_FIELD(unsigned int, CollidesWith, collidesWith)
FIXTURE_FIELD(unsigned int, CollisionGroup, collisionGroup)

llge_bool llge_PhysicalFixture_isSensor(void *h)
{
	PhysicalFixture *f = llge_as(h, K_PHYSICAL_FIXTURE);
	return f != NULL && f->sensor;
}

void llge_PhysicalFixture_setSensor(void *h, int value)
{
	PhysicalFixture *f = llge_as(h, K_PHYSICAL_FIXTURE);
	if (f != NULL)
		f->sensor = value != 0;
}

void llge_PhysicalFixture_pauseCollisions(void *h, unsigned int groups)
{
	PhysicalFixture *f = llge_as(h, K_PHYSICAL_FIXTURE);
	if (f != NULL)
		f->pausedGroups = groups;
}

void llge_PhysicalFixture_resumeCollisions(void *h)
{
	PhysicalFixture *f = llge_as(h, K_PHYSICAL_FIXTURE);
	if (f != NULL)
		f->pausedGroups = 0;
}

llge_bool llge_PhysicalFixture_testPolygonOverlap(void *h, float x, float y, const float *vertices2f, unsigned int count)
{
	(void)h;
	(void)x;
	(void)y;
	(void)vertices2f;
	(void)count;
	return 0;
}

llge_bool llge_PhysicalFixture_testOverlap(void *h, void *other)
{
	(void)h;
	(void)other;
	return 0;
}

llge_bool llge_PhysicalFixture_testPolygonOverlapEx(void *h, float x, float y, const float *vertices2f, unsigned int count, float *outPoint)
{
	(void)outPoint;
	return llge_PhysicalFixture_testPolygonOverlap(h, x, y, vertices2f, count);
}

llge_bool llge_PhysicalFixture_testOverlapEx(void *h, void *other, float *outPoint)
{
	(void)outPoint;
	return llge_PhysicalFixture_testOverlap(h, other);
}

void llge_PhysicalFixture_setRaycastGroup(void *h, unsigned short raycastGroup)
{
	PhysicalFixture *f = llge_as(h, K_PHYSICAL_FIXTURE);
	if (f != NULL)
		f->raycastGroup = raycastGroup;
}

/* ---- fixed joint ---- */

void llge_PhysicalFixedJoint_setJointTarget(void *h, float x, float y)
{
	PhysicalFixedJoint *j = llge_as(h, K_PHYSICAL_JOINT);
	if (j == NULL)
		return;
	j->targetX = x;
	j->targetY = y;
}

void llge_PhysicalFixedJoint_setJointMaxForce(void *h, float value)
{
	PhysicalFixedJoint *j = llge_as(h, K_PHYSICAL_JOINT);
	if (j != NULL)
		j->maxForce = value;
}

void llge_PhysicalFixedJoint_setJointFrequency(void *h, float value)
{
	PhysicalFixedJoint *j = llge_as(h, K_PHYSICAL_JOINT);
	if (j != NULL)
		j->frequency = value;
}

void llge_PhysicalFixedJoint_setJointDampingRatio(void *h, float value)
{
	PhysicalFixedJoint *j = llge_as(h, K_PHYSICAL_JOINT);
	if (j != NULL)
		j->dampingRatio = value;
}

/* ---- contact iterator: no contacts are ever made, so it is always at its end ---- */

void llge_PhysicalContactIterator_reset(void *h)
{
	(void)h;
}

void llge_PhysicalContactIterator_next(void *h)
{
	(void)h;
}

llge_bool llge_PhysicalContactIterator_isEnd(void *h)
{
	(void)h;
	return 1;
}

llge_bool llge_PhysicalContactIterator_isEnabled(void *h)
{
	(void)h;
	return 0;
}

void llge_PhysicalContactIterator_calcWorldManifold(void *h)
{
	(void)h;
}

#define CONTACT_GETTER(type, name) \
	type llge_PhysicalContactIterator_##name(void *h) \
	{ \
		(void)h; \
		return 0; \
	}

CONTACT_GETTER(llge_bool, isSensorA)
CONTACT_GETTER(llge_bool, isSensorB)
CONTACT_GETTER(void *, getNativeFixtureA)
CONTACT_GETTER(void *, getNativeFixtureB)
CONTACT_GETTER(void *, getNativeBodyA)
CONTACT_GETTER(void *, getNativeBodyB)
CONTACT_GETTER(float, getNativeBodyAPositionX)
CONTACT_GETTER(float, getNativeBodyAPositionY)
CONTACT_GETTER(float, getNativeBodyBPositionX)
CONTACT_GETTER(float, getNativeBodyBPositionY)
CONTACT_GETTER(unsigned int, getCollisionGroupA)
CONTACT_GETTER(unsigned int, getCollisionGroupB)
CONTACT_GETTER(float, getWorldNormalX)
CONTACT_GETTER(float, getWorldNormalY)
